/*
 * Codes a member login outcome: 1 for success, 0 for failure, -1 to -5 for rejections, with
 * Chinese and English aliases that reuse these values.
 */
namespace IXTEZO.OEnum.Mem
{
    public enum LogingInResult
    {
        Successful = 1,
        Falied = 0,
        UserNotExists = -1,
        IncorrectPin = -2,
        Disabled = -3,
        NonVerified = -4,
        NonVerifiedEmail=-5,
        登录成功=Successful,
        登录失败=Falied,
        用户名错误=UserNotExists,
        口令错误=IncorrectPin,
        帐户无效=Disabled,
        Default=Successful,
        Error=Falied,
        IsUserName=UserNotExists,
        IsPass=IncorrectPin,
        IsOpen=Disabled,
        /// <summary>
        /// IsBind (-6) and IsHost (-7) are new codes, not aliases.
        /// </summary>
        IsBind=-6,
        IsHost=-7
    }
}
