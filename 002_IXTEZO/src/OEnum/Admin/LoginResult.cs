/*
 * Codes the outcome of an admin login: 1 for success, 0 for failure, and -1 to -3 for specific
 * rejections.
 */
namespace IXTEZO.OEnum.Admin
{
    /// <summary>
    /// Admin登录操作结果
    /// </summary>
    public enum LoginResult
    {
        Successful=1,
		Falied=0,
		UserNotExists=-1,
		IncorrectPin=-2,
		Disabled=-3,
        Success=Successful,
        PinError=IncorrectPin,
        UsernameNotExist=UserNotExists,
        Enable=Disabled
    }
}
