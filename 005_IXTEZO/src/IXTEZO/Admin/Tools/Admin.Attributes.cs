using System.Web;

namespace IXTEZO.Admin.Tools
{
    #region "SiteType"
    /// <summary>
    /// 网站类型
    /// </summary>
    public enum SiteType
    {
        /// <summary>
        /// 普通 
        /// </summary>
        None = 0,
        
        /// <summary>
        /// 中文
        /// </summary>
        CN = 1,

        /// <summary>
        /// 英文
        /// </summary>
        EN = 2,

        /// <summary>
        /// 隐藏            
        /// </summary>
        CN_HATCH = 3,

        /// <summary>
        /// 隐藏            
        /// </summary>
        EN_HATCH = 4
    } 
    #endregion

}
