/*
 * Codes the confirmation of a friend invitation: 1 for success, -1 for failure, 2 to 4 for
 * specific cases.
 */
namespace IXTEZO.OEnum.Mem
{
    /// <summary>
    /// 邀请好友注册确认操作结果
    /// </summary>
    public enum InviteConfirmResult
    {
        Successful=1,
		Failed=-1,
		IncorrectKey=2,
		IsClose=3,
		NotExists=4,
    }
}
