/*
 * Holds the site name and a credit line as constants.
 */
namespace IXTEZO.ORes
{
    /// <summary>
    /// 提信息
    /// </summary>
    public abstract class Common
    {
        public const string SiteName="IXTEZO";
        /// <summary>
        /// The text ends with "For " and a trailing space, so anything appended follows directly.
        /// </summary>
        public const string CopyrightDeclaration="Developed By Dev One(dev.one#mail.example), Dev Two(dev.two#mail.example), ExampleVendor(http://www.vendor.example), For ";
    }
}
