/*
 * Reads and writes four admin values as cookies through ComUtls.GetCookie and ComUtls.AddCookie,
 * each property tied to one fixed cookie name. Getters turn a missing cookie (null) into
 * string.Empty, so an absent cookie and an empty one look the same to callers.
 */
using IXTEZO.Common;
using IXTEZO.OConfig;

namespace IXTEZO.OCookie
{
    /// <summary>
    /// 管理cookie
    /// </summary>
    public abstract class Admin
    {
        public static string SecurityString
        {
            get
            {
                object obj2 = ComUtls.GetCookie("__obvilix__admin_security_string");
                if (obj2 != null)
                {
                    // ToString is applied to whatever object ComUtls returns, so any non-null
                    // stored value comes back as text.
                    return obj2.ToString();
                }
                return string.Empty;
            }
            set
            {
                // SecurityString and Username pass the configured
                // IXTEZO.OConfig.Common.CookForSession value as the last argument, while LastIP
                // and LastDateTime pass -1, so the two pairs can get different lifetimes.
                ComUtls.AddCookie("__obvilix__admin_security_string", value, IXTEZO.OConfig.Common.CookForSession);
            }
        }

        public static string LastIP
        {
            get
            {
                object obj2 = ComUtls.GetCookie("__obvilix__admin_LastIP");
                if (obj2 != null)
                {
                    return obj2.ToString();
                }
                return string.Empty;
            }
            set
            {
                ComUtls.AddCookie("__obvilix__admin_LastIP", value, -1);
            }
        }

        public static string LastDateTime
        {
            get
            {
                object obj2 = ComUtls.GetCookie("__obvilix__admin_LastDateTime");
                if (obj2 != null)
                {
                    return obj2.ToString();
                }
                return string.Empty;
            }
            set
            {
                ComUtls.AddCookie("__obvilix__admin_LastDateTime", value, -1);
            }
        }

        public static string Username
        {
            get
            {
                object obj2 = ComUtls.GetCookie("__obvilix__admin_username");
                if (obj2 != null)
                {
                    return obj2.ToString();
                }
                return string.Empty;
            }
            set
            {
                ComUtls.AddCookie("__obvilix__admin_username", value, IXTEZO.OConfig.Common.CookForSession);
            }
        }
    }
}
