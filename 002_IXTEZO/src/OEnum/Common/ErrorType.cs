namespace IXTEZO.OEnum.Common
{
    /// <summary>
    /// 错误类型
    /// </summary>
    public enum ErrorType : int
    {
        /// <summary>
        /// Closed is 1; TemporarilyClose is the same value.
        /// </summary>
        Closed = 1,
        TemporarilyClose=Closed,
        WithAdminLoginLink=2
    }
}
