using System.Web;
using System.Web.Security;

namespace IXTEZO.Web
{
    /// <summary>
    /// 系统开关信息
    /// </summary>
    public class OSwitch
    {

        /// <summary>
        /// 是否显示关联产品
        /// </summary>
        public static readonly bool RelevantProduct = true;

    }
}
