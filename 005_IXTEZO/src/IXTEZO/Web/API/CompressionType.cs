/*
 * Defines three compression values, with differently cased members sharing each value.
 */
namespace IXTEZO.Web.API
{
    /// <summary>
    /// 压缩类型
    /// </summary>
    public enum CompressionType
    {
        None = 0,
        none = 0,
        GZip = 1,
        Gzip = 1,
        gzip = 1,
        Deflate = 2,
        deflate = 2
    }
}
