/*
 * Stores member login and profile details in browser cookies. Each static property reads one
 * cookie through ComUtls.GetCookie, returning an empty string when it is absent, and writes it
 * through ComUtls.AddCookie. Most setters take their lifetime from OConfig.Common.CookForSession;
 * EcPhones passes 5, while LastDateTime and LastIP pass -1. Values are stored exactly as given,
 * with no URL-encoding or parsing, unlike the cart cookies.
 */
namespace IXTEZO.OCookie
{
    using IXTEZO.Common;
    using System.Web;

    public abstract class Mem
    {
        protected Mem()
        {
        }

        public static string Email
        {
            get
            {
                // The key uses the "k_" prefix shared with MPhone and SavedUsername, while the
                // remaining members use "mem_". This is why SavedUsername and Username live in
                // distinct cookies.
                string stringValue = ComUtls.GetCookie("__obvilix__k_Email");
                if (stringValue != null)
                {
                    return stringValue;
                }
                return string.Empty;
            }
            set
            {
                ComUtls.AddCookie("__obvilix__k_Email", value, IXTEZO.OConfig.Common.CookForSession);
            }
        }

        public static string EcPhones
        {
            get
            {
                string stringValue = ComUtls.GetCookie("__obvilix__mem_ecphones");
                if (stringValue != null)
                {
                    return stringValue;
                }
                return string.Empty;
            }
            set
            {
                // The lifetime 5 goes to the same AddCookie as the cart's 43200 and differs from
                // CookForSession, so this cookie lapses much sooner than the others.
                ComUtls.AddCookie("__obvilix__mem_ecphones", value, 5);
            }
        }

        public static string LastDateTime
        {
            get
            {
                string stringValue = ComUtls.GetCookie("__obvilix__mem_LastDateTime");
                if (stringValue != null)
                {
                    return stringValue;
                }
                return string.Empty;
            }
            set
            {
                // The -1 is passed straight to AddCookie, which decides what a negative lifetime
                // means; LastIP uses the same value.
                ComUtls.AddCookie("__obvilix__mem_LastDateTime", value, -1);
            }
        }

        public static string LastIP
        {
            get
            {
                string stringValue = ComUtls.GetCookie("__obvilix__mem_LastIP");
                if (stringValue != null)
                {
                    return stringValue;
                }
                return string.Empty;
            }
            set
            {
                ComUtls.AddCookie("__obvilix__mem_LastIP", value, -1);
            }
        }

        public static string MPhone
        {
            get
            {
                string stringValue = ComUtls.GetCookie("__obvilix__k_MPhone");
                if (stringValue != null)
                {
                    return stringValue;
                }
                return string.Empty;
            }
            set
            {
                ComUtls.AddCookie("__obvilix__k_MPhone", value, IXTEZO.OConfig.Common.CookForSession);
            }
        }

        public static string ProductCompare
        {
            get
            {
                // The whole comparison list is one string; any splitting or joining of items is
                // left to the caller.
                string stringValue = ComUtls.GetCookie("__obvilix__mem_compare");
                if (stringValue != null)
                {
                    return stringValue;
                }
                return string.Empty;
            }
            set
            {
                ComUtls.AddCookie("__obvilix__mem_compare", value, IXTEZO.OConfig.Common.CookForSession);
            }
        }

        public static string SavedUsername
        {
            get
            {
                string stringValue = ComUtls.GetCookie("__obvilix__k_username");
                if (stringValue != null)
                {
                    return stringValue;
                }
                return string.Empty;
            }
            set
            {
                ComUtls.AddCookie("__obvilix__k_username", value, IXTEZO.OConfig.Common.CookForSession);
            }
        }

        /// <summary>
        /// Returned as the raw cookie text; nothing here compares it against any other value.
        /// </summary>
        public static string SecurityString
        {
            get
            {
                string stringValue = ComUtls.GetCookie("__obvilix__mem_security_string");
                if (stringValue != null)
                {
                    return stringValue;
                }
                return string.Empty;
            }
            set
            {
                ComUtls.AddCookie("__obvilix__mem_security_string", value, IXTEZO.OConfig.Common.CookForSession);
            }
        }

        /// <summary>
        /// Kept separate from SavedUsername: writing one does not change the other, so code that
        /// needs both to match must set each itself.
        /// </summary>
        public static string Username
        {
            get
            {
                string stringValue = ComUtls.GetCookie("__obvilix__mem_username");
                if (stringValue != null)
                {
                    return stringValue;
                }
                return string.Empty;
            }
            set
            {
                ComUtls.AddCookie("__obvilix__mem_username", value, IXTEZO.OConfig.Common.CookForSession);
            }
        }
    }
}
