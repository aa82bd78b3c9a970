using System.Web.UI;
using System.Web;
using IXTEZO.Utls;
using System.Web.UI.WebControls;

namespace IXTEZO.Web.UI
{
    /// <summary>
    /// 位置
    /// </summary>
    public enum Position
    {
        /// <summary>
        /// 第一个
        /// </summary>
        First = 1,

        /// <summary>
        /// 顺序
        /// </summary>
        Default = 2,

        /// <summary>
        /// 最后一个
        /// </summary>
        Last = 3,

        /// <summary>
        /// 底部，同 Last
        /// </summary>
        Foot = Last
    }
}
