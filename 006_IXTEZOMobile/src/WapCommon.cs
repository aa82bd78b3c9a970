/*
 * Decides whether the current web request comes from a mobile device. CheckAgent lets the SiteType
 * setting force the answer and otherwise calls _CheckAgent. _CheckAgent honours an override
 * cookie, rejects Windows NT and Macintosh agents, and applies a configured exclusion list. It
 * then matches built-in and configured mobile agent fragments. CheckDevice and IsWideScreen are
 * separate helpers that classify an agent string or a width without touching the request.
 */
namespace IXTEZO.Mobile
{
    using System.Web;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using IXTEZO;

    public sealed class WapCommon
    {
        /// <summary>
        /// Read once at type initialization. In CheckAgent, 2 forces mobile and 20 forces desktop;
        /// the -1 fallback or any other value leaves detection to the request.
        /// </summary>
        public static readonly int SiteType = ComUtls.ParseInt(MobileConfig.GetConfig("SiteType"), -1);
        /// <summary>
        /// Name of the request cookie that can override detection; an empty setting disables the
        /// cookie check.
        /// </summary>
        public static readonly string Cookie = MobileConfig.GetConfig("Cookie");

        /// <summary>
        /// Returns 1 for a null agent or one containing any listed fragment, else 2. Matching is
        /// case-sensitive: an agent containing MOT- gives 1, while Mozilla/5.0 (Windows NT 10.0)
        /// gives 2.
        /// </summary>
        public static int CheckDevice(string strUserAgent)
        {
            int iScreenSize = 0;
            if (strUserAgent != null)
            {
                if (strUserAgent.IndexOf("Noki") > -1 || strUserAgent.IndexOf("Eric") > -1 || strUserAgent.IndexOf("WapI") > -1 || strUserAgent.IndexOf("MC21") > -1 || strUserAgent.IndexOf("AUR") > -1 || strUserAgent.IndexOf("R380") > -1 || strUserAgent.IndexOf("UP.B") > -1 || strUserAgent.IndexOf("WinW") > -1 || strUserAgent.IndexOf("UPG1") > -1 || strUserAgent.IndexOf("upsi") > -1 || strUserAgent.IndexOf("QWAP") > -1 || strUserAgent.IndexOf("Jigs") > -1 || strUserAgent.IndexOf("Java") > -1 || strUserAgent.IndexOf("Alca") > -1 || strUserAgent.IndexOf("MITS") > -1 || strUserAgent.IndexOf("MOT-") > -1 || strUserAgent.IndexOf("My S") > -1 || strUserAgent.IndexOf("WAPJ") > -1 || strUserAgent.IndexOf("fetc") > -1 || strUserAgent.IndexOf("ALAV") > -1 || strUserAgent.IndexOf("Wapa") > -1 || strUserAgent.IndexOf("Oper") > -1 || strUserAgent.IndexOf("MSIE 4.01") > -1)
                {
                    iScreenSize = 1;
                }
                else
                {
                    iScreenSize = 2;
                }
            }
            else
            {
                iScreenSize = 1;
            }
            return iScreenSize;
        }

        public static bool IsWideScreen(int intWidth)
        {
            // Inclusive threshold: a width of 240 counts as wide, 239 does not.
            if (intWidth >= 240)
                return true;
            else
                return false;
        }


        /// <summary>
        /// Reads the virtual screen of the machine running this code, not the client's screen. Any
        /// width above 7 pixels returns false.
        /// </summary>
        private static bool isPad()
        {

            bool isPad = true;
            Rectangle rect = SystemInformation.VirtualScreen;
            int iScreenWith = rect.Width;
            int iScreenHeihgt = rect.Height;

            if (iScreenWith > 7d)
            {
                isPad = false;
            }
            return isPad;
        }


        public static bool _CheckAgent()
        {
            // Without an HttpContext, such as outside a request, the result is false.
            HttpContext current = HttpContext.Current;
            bool iQuality = false;
            if (current != null)
            {
                if (!string.IsNullOrEmpty(Cookie))
                {
                    HttpCookie cookie = current.Request.Cookies[Cookie];
                    if (cookie != null)
                    {
                        string v = cookie.Value;
                        if (!string.IsNullOrEmpty(v))
                        {
                            // Cookie value 1 forces desktop and 10 forces mobile; any other value
                            // falls through to agent matching.
                            if ("1".Equals(v))
                            {
                                return false;
                            }
                            else if ("10".Equals(v))
                            {
                                return true;
                            }
                        }
                    }
                }
                string strUserAgent = current.Request.UserAgent;
                if (!string.IsNullOrEmpty(strUserAgent))
                {
                    // Agents naming Windows NT or Macintosh count as desktop before any list is
                    // consulted; an empty agent is also false.
                    if (!strUserAgent.Contains("Windows NT") && !strUserAgent.Contains("Macintosh"))
                    {
                        string[] mobileQualities = {"Android","iPhone","iOS","iPod","Windows Phone","MQQBrowser","UCWEB"};
                        // The exclusion list runs first, so an agent matching it is desktop even
                        // if it names Android or iPhone. Built-in fragments then match
                        // case-insensitively, and the custom list is tried last.
                        if (UnCheckCustomAgent(strUserAgent))
                        {
                            foreach (string s in mobileQualities)
                            {
                                if (strUserAgent.IndexOf(s, StringComparison.OrdinalIgnoreCase) != -1)
                                {
                                    iQuality = true;
                                    break;
                                }
                            }
                            if (!iQuality)
                                iQuality = CheckCustomAgent(strUserAgent);
                        }
                    }
                }
            }
            return iQuality;
        }

        public static bool CheckAgent()
        {
            if (SiteType > 0)
            {
                if (SiteType == 2)
                    return true;
                else if (SiteType == 20)
                    return false;
            }
            return _CheckAgent();
        }

        private static bool CheckCustomAgent(string agent)
        {
            // MCustomAgent is trimmed and split into entries by SplitByEnter. Any entry found
            // case-insensitively in agent makes it mobile; an empty setting matches nothing.
            string cuQ = MobileConfig.MCustomAgent.Trim();
            if (!string.IsNullOrEmpty(cuQ))
            {
                string[] cuQs = cuQ.SplitByEnter();
                foreach (string s in cuQs)
                {
                    if (agent.IndexOf(s, StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private static bool UnCheckCustomAgent(string agent)
        {
            // Mirror of CheckCustomAgent over MUnCustomAgent: true means no exclusion entry
            // matched, including when the setting is empty.
            string cuQ = MobileConfig.MUnCustomAgent.Trim();
            if (!string.IsNullOrEmpty(cuQ))
            {
                string[] cuQs = cuQ.SplitByEnter();
                foreach (string s in cuQs)
                {
                    if (agent.IndexOf(s, StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
    }
}
