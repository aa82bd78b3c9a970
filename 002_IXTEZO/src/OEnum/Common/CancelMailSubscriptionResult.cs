/*
 * Codes an unsubscribe attempt: 1 for success, -1 for failure, 2 for already canceled, 3 for an
 * absent address, plus aliases.
 */
namespace IXTEZO.OEnum.Common
{
    /// <summary>取消订阅结果</summary>
    public enum CancelMailSubscriptionResult
    {
        Successful=1,
        Failed=-1,
        Canceled=2,
        MailDoNotExists=3,
        Ok=Successful,
        Error=Failed,
        NoExists=MailDoNotExists,
        AlraadyCancel=Canceled
    }
}
