/*
 * Classifies a message shown to the user: 1 for success, -1 for failure, 2 for information, 3 for
 * question, then 4 to 6 for normal, error and message-error kinds.
 */
namespace IXTEZO.OEnum.Common
{
    /// <summary>
    /// 信息提示类型
    /// </summary>
    public enum MessageType
    {
        /// <summary>操作成功，默认</summary>
        Successful = 1,
        /// <summary>操作失败</summary>
        Failed = -1,
        /// <summary>信息提示</summary>
        Information = 2,
        /// <summary>询问确认</summary>
        Question = 3,
        Normal=4,
        Error=5,
        MessageError=6
    }
}
