namespace IXTEZO.OEnum.Common
{
    /// <summary>
    /// 错误类型
    /// </summary>
    public enum ErrorType : int
    {
        /// <summary>
        /// The only error type defined is Closed, which is 1.
        /// </summary>
        Closed = 1,
    }
}
