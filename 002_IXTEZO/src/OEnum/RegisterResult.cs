/*
 * Codes a member sign-up result: 0 for success, 1 for failure, 2 for activation needed.
 */
namespace IXTEZO.OEnum
{
    /// <summary>
    /// 会员注册结果枚举
    /// </summary>
    public enum RegisterResult:int
    {
        /// <summary>成功</summary>
        Successful=0,
        /// <summary>失败</summary>
        Failed=1,
        /// <summary>要求激活</summary>
        NeedActivity=2,
        正常=Successful,
        正常同时激活=NeedActivity,
        /// <summary>
        /// The Chinese aliases map success to 0, activation to 2, and failure to the duplicate user
        /// name case.
        /// </summary>
        用户名重复=Failed
    }
}
