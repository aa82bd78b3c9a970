/*
 * Codes the confirmation of a subscription: 1 for success, -1 for failure, 2 to 5 for specific
 * cases, and the later names alias these.
 */
namespace IXTEZO.OEnum.Common
{
    /// <summary>发送验证邮件结果</summary>
    public enum ConfirmMailSubscriptionResult
    {
        Successful = 1,
        Failed = -1,
        IncorrectKey = 2,
        Canceled = 3,
        MailDoNotExists = 4,
        Actived=5,
        Ok=Successful,
        Error=Failed,
        AuthError=IncorrectKey,
        NoExists=MailDoNotExists,
        AlreadyActive=Actived,
        /// <summary>
        /// IsClose is its own code, 6, and not an alias.
        /// </summary>
        IsClose=6
    }
}
