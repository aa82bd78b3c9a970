/*
 * Builds the data and markup for the online customer-service widget. GetIMParameters flattens IM
 * groups and their cached service accounts into one delimited string. IMString feeds it the cached
 * group table. ShowIm wraps that string in script tags that load im.js and call writeIm. TopOffset
 * is a static setting shared by the whole application.
 */
using System.Linq;
using System.Text;
using System.Data;

using IXTEZO.Entities;
using BlueCrystal.Data;
using IXTEZO.Web.Module;

namespace IXTEZO.Web.Tools
{
    /// <summary>
    /// 在线客服的一个功能函数内
    /// </summary>
    public class kefu
    {
        /// <summary>
        /// 获取客服参数
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static string GetIMParameters(DataTable dt)
        {
            StringBuilder strAll = new StringBuilder();
            DataTable dtIM = OCache.IM;
            string curSite = ComUtls.GetSubsiteDomain();
            bool isQiant = false;
            foreach (DataRow dr in dt.Rows)
            {
                // An ID that cannot be parsed becomes -1, which then selects service rows whose
                // Gid is -1.
                int imgId = ComUtls.ParseInt(dr[tbIMGroup._.ID.Name], -1);
                string site = dr[tbIMGroup._.Site.Name].ToString();
                // A group with no matching service rows adds nothing, not even a separator.
                if (site == curSite || site == "") //显示该子站的客服或总站的客服
                {                 
                    DataRow[] drs = dtIM.Select(string.Format("{0}={1}", tbIMService._.Gid.Name, imgId));
                    if (drs.Length > 0)
                    {
                        // Groups are joined by ",". Each group is its name, then "||", then its
                        // services joined by "|" in the form account$display$title. For example:
                        // "G1||a1$N1$T1|a2$N2$T2,G2||a3$N3$T3".
                        if (isQiant) strAll.Append(",");
                        strAll.Append(dr[tbIMGroup._.Name.Name]).Append("||");
                        isQiant = true;
                        bool isQ = false;
                        foreach (DataRow drin in drs)
                        {
                            if (isQ) strAll.Append("|");
                            strAll.AppendFormat("{0}${1}${2}", drin[tbIMService._.Account.Name], drin[tbIMService._.DisplayName.Name], drin[tbIMService._.Title.Name]);             
                            isQ = true;
                        }
                    }
                }                
            }
            return strAll.ToString();
        }
        /// <summary>
        /// 顶部位置
        /// </summary>
        static int _topOffset = 180;
        /// <summary>
        /// 顶部位置
        /// </summary>
        public static int TopOffset
        {
            get { return _topOffset; }
            set { _topOffset = value; }
        }
        /// <summary>
        /// 读取Im的设置参数
        /// </summary>
        public static string IMString
        {
            get
            {
                // The string is rebuilt from the cached groups on every read.
                DataTable dtIMGorups = OCache.IMGroups;
                return GetIMParameters(dtIMGorups);
            }
        }

        /// <summary>
        /// 精简格式
        /// </summary>
        /// <returns></returns>
        public static string ShowIm()
        {
            StringBuilder strAll = new StringBuilder();
            strAll.Append("<script type=\"text/javascript\" src=\"/UserControls/IM/im.js\"></script>");
            // JavaScriptStringEncode escapes quotes and backslashes, so the string stays inside
            // the single-quoted writeIm argument. The positioning call then runs against the
            // element id divObvilixIm.
            strAll.Append("<script type=\"text/javascript\">writeIm('" + System.Web.HttpUtility.JavaScriptStringEncode(IMString) + "');__obvilix_kf_setPostion('divObvilixIm');</script>");
            return strAll.ToString();

        }
    }
}
