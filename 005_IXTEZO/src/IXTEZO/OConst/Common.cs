/*
 * Holds fixed group key names and a placeholder image path, built on each access by appending
 * "img/no_pic_128_128.gif" to the configured skin folder.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace IXTEZO.OConst
{
    public class Common
    {
        public const string GUEST_GROUP_KEY_NAME = "guest";
        public const string NEW_BEE_GROUP_KEY_NAME = "User";

        public static string NoPicture128_128 { get { return IXTEZO.OConfig.Common.Skin + "img/no_pic_128_128.gif"; } }
    }
}
