/*
 * Codes the outcome of a subscription request: 1 for success, -1 for failure, 2 to 4 for specific
 * cases.
 */
namespace IXTEZO.OEnum.Common
{
    /// <summary>发送邮件订阅函件结果</summary>
    public enum MailSubscriptionResult
    {
        Successful = 1,
        Failed = -1,
        Subscripted = 2,
        MailExists = 3,
        Inactive = 4,
        Ok=Successful,
        Error=Failed,
        AlreadyExists=Subscripted,
        NoActive=Inactive,
        /// <summary>
        /// IsClose adds a separate code, 5.
        /// </summary>
        IsClose=5
    }
}
