/*
 * Codes the confirmation of an unsubscribe: 1 for success, -1 for failure, 2 for a wrong key, 3
 * for already canceled, 4 for an absent mail.
 */
namespace IXTEZO.OEnum.Common
{
    /// <summary>发送验证邮件结果</summary>
    public enum ConfirmCancelMailSubscriptionResult
    {
        Successful = 1,
        Failed = -1,
        IncorrectKey = 2,
        Canceled = 3,
        MailDoNotExists = 4,
        Ok=Successful,
        Error=Failed,
        AuthError=IncorrectKey,
        NoExists=MailDoNotExists,
        AlreadyCancel=Canceled
    }
}
