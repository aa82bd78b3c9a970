/*
 * Chooses how errors are reported: 0 by mail, 1 by log, 2 by both.
 */
namespace IXTEZO.OEnum.Common
{
    /// <summary>
    /// 错误通知方式
    /// </summary>
    public enum ErrorReportType : int
    {
        Mail = 0,
        Log = 1,
        MailAndLog=2,
        MailLog=MailAndLog
    }
}
