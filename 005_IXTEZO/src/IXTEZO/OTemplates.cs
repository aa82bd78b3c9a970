/*
 * Serves the HTML bodies of the mail templates stored under the application's Template/Mail
 * folder, each exposed as a static string property. A property getter first asks ComUtls for its
 * cached text and reads the file as UTF-8 only when nothing usable is cached, then stores that
 * text under the same key. A setter writes the new text to the file first and then puts the same
 * text in the cache, so later reads see the new text without touching disk. Every path goes
 * through HttpContext.Current, so these members only work while an ASP.NET request context is
 * available.
 */
using System.IO;
using System.Text;
using System.Web;

namespace IXTEZO
{
    /// <summary>
    /// Declared abstract but holds only static members, so it works as a container and is never
    /// instantiated.
    /// </summary>
    public abstract class OTemplates
    {
        /// <summary>
        /// Virtual path prefix that Server.MapPath resolves against the application root. The
        /// trailing slash matters because file names are appended directly, e.g.
        /// "RegisterNotify.htm" becomes "~/Template/Mail/RegisterNotify.htm".
        /// </summary>
        private const string HTML_PATH = "~/Template/Mail/";

        /// <summary>
        /// Reads a whole template file into memory. It throws, rather than returning null or empty,
        /// when the file or folder is missing, and throws a NullReferenceException when
        /// HttpContext.Current is null.
        /// </summary>
        public static string GetHtml(string filename)
        {
            string path = HttpContext.Current.Server.MapPath(HTML_PATH + filename);
            // An empty file yields "" rather than null, so callers that cache the result will
            // treat it as a valid template.
            string str = File.ReadAllText(path, Encoding.UTF8);
            return str;
        }

        /// <summary>
        /// Creates the file if it is absent and replaces its whole content otherwise. The Mail
        /// folder must already exist, or a DirectoryNotFoundException is thrown.
        /// </summary>
        public static void SaveHtml(string filename, string str)
        {
            string path = HttpContext.Current.Server.MapPath(HTML_PATH + filename);
            // Encoding.UTF8 writes a byte order mark. GetHtml reads with UTF-8 and drops it again,
            // so a save-then-read round trip returns the same text.
            File.WriteAllText(path, str, Encoding.UTF8);
        }

        /// <summary>
        /// Shows the read-through pattern every property below repeats. The getter uses the key
        /// "__obvilix__templet__" plus the property name and a file of the same base name. The
        /// setter repeats both literals, so renaming one side without the other splits the cache
        /// from the file.
        /// </summary>
        public static string AgencyApplication
        {
            get
            {
                string key = "__obvilix__templet__AgencyApplication";
                // The "as string" cast turns both a missing entry and a non-string entry into
                // null, and either case forces a fresh read from disk.
                string str = ComUtls.GetCache(key) as string;
                if (str == null)
                {
                    // On a miss the file is read and cached before returning. Once "" from an
                    // empty file is cached, it is non-null and the file is not read again.
                    str = OTemplates.GetHtml("AgencyApplication.htm");
                    ComUtls.AddCache(key, str);
                }
                return str;
            }
            // File first, cache second. If SaveHtml throws, the exception leaves the setter before
            // AddCache runs, so the cache keeps the old text and still matches what is on disk.
            set
            {
                OTemplates.SaveHtml("AgencyApplication.htm", value);
                // This literal must equal the getter's key, or the getter keeps returning the text
                // cached before the save.
                ComUtls.AddCache("__obvilix__templet__AgencyApplication", value);
            }
        }

        /// <summary>
        /// Same pattern, paired with OrderCanceledNotify.htm.
        /// </summary>
        public static string OrderCanceledNotify
        {
            get
            {
                string key = "__obvilix__templet__OrderCanceledNotify";
                string str = ComUtls.GetCache(key) as string;
                if (str == null)
                {
                    str = OTemplates.GetHtml("OrderCanceledNotify.htm");
                    ComUtls.AddCache(key, str);
                }
                return str;
            }
            set
            {
                // Save and cache must name the same template: the file written here is the one the
                // getter rereads on a miss.
                OTemplates.SaveHtml("OrderCanceledNotify.htm", value);
                ComUtls.AddCache("__obvilix__templet__OrderCanceledNotify", value);
            }
        }

        /// <summary>
        /// Same pattern, paired with QuickOrderNotify.htm.
        /// </summary>
        public static string QuickOrderNotify
        {
            get
            {
                string key = "__obvilix__templet__QuickOrderNotify";
                string str = ComUtls.GetCache(key) as string;
                if (str == null)
                {
                    str = OTemplates.GetHtml("QuickOrderNotify.htm");
                    ComUtls.AddCache(key, str);
                }
                return str;
            }
            set
            {
                OTemplates.SaveHtml("QuickOrderNotify.htm", value);
                ComUtls.AddCache("__obvilix__templet__QuickOrderNotify", value);
            }
        }

        /// <summary>
        /// The key suffix and the file name share this exact spelling, and any rename has to change
        /// all four literals together.
        /// </summary>
        public static string OrderDeliveriedNotify
        {
            get
            {
                string key = "__obvilix__templet__OrderDeliveriedNotify";
                string str = ComUtls.GetCache(key) as string;
                if (str == null)
                {
                    str = OTemplates.GetHtml("OrderDeliveriedNotify.htm");
                    ComUtls.AddCache(key, str);
                }
                return str;
            }
            set
            {
                OTemplates.SaveHtml("OrderDeliveriedNotify.htm", value);
                ComUtls.AddCache("__obvilix__templet__OrderDeliveriedNotify", value);
            }
        }

        /// <summary>
        /// Same pattern, paired with OrderPaidNotify.htm.
        /// </summary>
        public static string OrderPaidNotify
        {
            get
            {
                string key = "__obvilix__templet__OrderPaidNotify";
                string str = ComUtls.GetCache(key) as string;
                if (str == null)
                {
                    str = OTemplates.GetHtml("OrderPaidNotify.htm");
                    ComUtls.AddCache(key, str);
                }
                return str;
            }
            set
            {
                OTemplates.SaveHtml("OrderPaidNotify.htm", value);
                ComUtls.AddCache("__obvilix__templet__OrderPaidNotify", value);
            }
        }

        /// <summary>
        /// Same pattern, paired with ReportsNotify.htm.
        /// </summary>
        public static string ReportsNotify
        {
            get
            {
                string key = "__obvilix__templet__ReportsNotify";
                string str = ComUtls.GetCache(key) as string;
                if (str == null)
                {
                    str = OTemplates.GetHtml("ReportsNotify.htm");
                    ComUtls.AddCache(key, str);
                }
                return str;
            }
            set
            {
                OTemplates.SaveHtml("ReportsNotify.htm", value);
                ComUtls.AddCache("__obvilix__templet__ReportsNotify", value);
            }
        }

        /// <summary>
        /// Same pattern, paired with OrderBuiltNotifyToAdmin.htm. Its key is distinct from
        /// OrderBuiltNotify's, so the two templates are cached separately.
        /// </summary>
        public static string OrderBuiltNotifyToAdmin
        {
            get
            {
                string key = "__obvilix__templet__OrderBuiltNotifyToAdmin";
                string str = ComUtls.GetCache(key) as string;
                if (str == null)
                {
                    str = OTemplates.GetHtml("OrderBuiltNotifyToAdmin.htm");
                    ComUtls.AddCache(key, str);
                }
                return str;
            }
            set
            {
                OTemplates.SaveHtml("OrderBuiltNotifyToAdmin.htm", value);
                ComUtls.AddCache("__obvilix__templet__OrderBuiltNotifyToAdmin", value);
            }
        }

        /// <summary>
        /// Same pattern, paired with ResetPasswordByMailNotify.htm.
        /// </summary>
        public static string ResetPasswordByMailNotify
        {
            get
            {
                string key = "__obvilix__templet__ResetPasswordByMailNotify";
                string str = ComUtls.GetCache(key) as string;
                if (str == null)
                {
                    str = OTemplates.GetHtml("ResetPasswordByMailNotify.htm");
                    ComUtls.AddCache(key, str);
                }
                return str;
            }
            set
            {
                OTemplates.SaveHtml("ResetPasswordByMailNotify.htm", value);
                ComUtls.AddCache("__obvilix__templet__ResetPasswordByMailNotify", value);
            }
        }

        /// <summary>
        /// Same pattern, paired with LeavewordNotifyToPoster.htm. Its key differs from
        /// LeavewordNotify only by the suffix, so the two entries never collide.
        /// </summary>
        public static string LeavewordNotifyToPoster
        {
            get
            {
                string key = "__obvilix__templet__LeavewordNotifyToPoster";
                string str = ComUtls.GetCache(key) as string;
                if (str == null)
                {
                    str = OTemplates.GetHtml("LeavewordNotifyToPoster.htm");
                    ComUtls.AddCache(key, str);
                }
                return str;
            }
            set
            {
                OTemplates.SaveHtml("LeavewordNotifyToPoster.htm", value);
                ComUtls.AddCache("__obvilix__templet__LeavewordNotifyToPoster", value);
            }
        }

        /// <summary>
        /// Same pattern, paired with LeavewordNotify.htm.
        /// </summary>
        public static string LeavewordNotify
        {
            get
            {
                string key = "__obvilix__templet__LeavewordNotify";
                string str = ComUtls.GetCache(key) as string;
                if (str == null)
                {
                    str = OTemplates.GetHtml("LeavewordNotify.htm");
                    ComUtls.AddCache(key, str);
                }
                return str;
            }
            set
            {
                OTemplates.SaveHtml("LeavewordNotify.htm", value);
                ComUtls.AddCache("__obvilix__templet__LeavewordNotify", value);
            }
        }

        /// <summary>
        /// Same pattern, paired with ReturnInitationRegister.htm.
        /// </summary>
        public static string ReturnInitationRegister
        {
            get
            {
                string key = "__obvilix__templet__ReturnInitationRegister";
                string str = ComUtls.GetCache(key) as string;
                if (str == null)
                {
                    str = OTemplates.GetHtml("ReturnInitationRegister.htm");
                    ComUtls.AddCache(key, str);
                }
                return str;
            }
            set
            {
                OTemplates.SaveHtml("ReturnInitationRegister.htm", value);
                ComUtls.AddCache("__obvilix__templet__ReturnInitationRegister", value);
            }
        }

        /// <summary>
        /// Same pattern, paired with InitationRegister.htm. Its key is a suffix of
        /// ReturnInitationRegister's key, but the keys are compared whole, so the entries stay
        /// separate.
        /// </summary>
        public static string InitationRegister
        {
            get
            {
                string key = "__obvilix__templet__InitationRegister";
                string str = ComUtls.GetCache(key) as string;
                if (str == null)
                {
                    str = OTemplates.GetHtml("InitationRegister.htm");
                    ComUtls.AddCache(key, str);
                }
                return str;
            }
            set
            {
                OTemplates.SaveHtml("InitationRegister.htm", value);
                ComUtls.AddCache("__obvilix__templet__InitationRegister", value);
            }
        }

        /// <summary>
        /// Same pattern, paired with FindingPinNotify.htm.
        /// </summary>
        public static string FindingPinNotify
        {
            get
            {
                string key = "__obvilix__templet__FindingPinNotify";
                string str = ComUtls.GetCache(key) as string;
                if (str == null)
                {
                    str = OTemplates.GetHtml("FindingPinNotify.htm");
                    ComUtls.AddCache(key, str);
                }
                return str;
            }
            set
            {
                OTemplates.SaveHtml("FindingPinNotify.htm", value);
                ComUtls.AddCache("__obvilix__templet__FindingPinNotify", value);
            }
        }

        /// <summary>
        /// Same pattern, paired with OrderBuiltNotify.htm.
        /// </summary>
        public static string OrderBuiltNotify
        {
            get
            {
                string key = "__obvilix__templet__OrderBuiltNotify";
                string str = ComUtls.GetCache(key) as string;
                if (str == null)
                {
                    str = OTemplates.GetHtml("OrderBuiltNotify.htm");
                    ComUtls.AddCache(key, str);
                }
                return str;
            }
            set
            {
                OTemplates.SaveHtml("OrderBuiltNotify.htm", value);
                ComUtls.AddCache("__obvilix__templet__OrderBuiltNotify", value);
            }
        }

        /// <summary>
        /// Same pattern, paired with RegisterNotify.htm.
        /// </summary>
        public static string RegisterNotify
        {
            get
            {
                string key = "__obvilix__templet__RegisterNotify";
                string str = ComUtls.GetCache(key) as string;
                if (str == null)
                {
                    str = OTemplates.GetHtml("RegisterNotify.htm");
                    ComUtls.AddCache(key, str);
                }
                return str;
            }
            set
            {
                OTemplates.SaveHtml("RegisterNotify.htm", value);
                ComUtls.AddCache("__obvilix__templet__RegisterNotify", value);
            }
        }

        /// <summary>
        /// Same pattern, paired with RegisterNotifyActive.htm, which is a separate file and cache
        /// entry from RegisterNotify.
        /// </summary>
        public static string RegisterNotifyActive
        {
            get
            {
                string key = "__obvilix__templet__RegisterNotifyActive";
                string str = ComUtls.GetCache(key) as string;
                if (str == null)
                {
                    str = OTemplates.GetHtml("RegisterNotifyActive.htm");
                    ComUtls.AddCache(key, str);
                }
                return str;
            }
            set
            {
                OTemplates.SaveHtml("RegisterNotifyActive.htm", value);
                ComUtls.AddCache("__obvilix__templet__RegisterNotifyActive", value);
            }
        }

        /// <summary>
        /// Same pattern, paired with ConfirmCancelMailSubscription.htm.
        /// </summary>
        public static string ConfirmCancelMailSubscription
        {
            get
            {
                string key = "__obvilix__templet__ConfirmCancelMailSubscription";
                string str = ComUtls.GetCache(key) as string;
                if (str == null)
                {
                    str = OTemplates.GetHtml("ConfirmCancelMailSubscription.htm");
                    ComUtls.AddCache(key, str);
                }
                return str;
            }
            set
            {
                OTemplates.SaveHtml("ConfirmCancelMailSubscription.htm", value);
                ComUtls.AddCache("__obvilix__templet__ConfirmCancelMailSubscription", value);
            }
        }

        /// <summary>
        /// Same pattern, paired with CancelMailSubscription.htm.
        /// </summary>
        public static string CancelMailSubscription
        {
            get
            {
                string key = "__obvilix__templet__CancelMailSubscription";
                string str = ComUtls.GetCache(key) as string;
                if (str == null)
                {
                    str = OTemplates.GetHtml("CancelMailSubscription.htm");
                    ComUtls.AddCache(key, str);
                }
                return str;
            }
            set
            {
                OTemplates.SaveHtml("CancelMailSubscription.htm", value);
                ComUtls.AddCache("__obvilix__templet__CancelMailSubscription", value);
            }
        }

        /// <summary>
        /// Same pattern, paired with MailSubscription.htm.
        /// </summary>
        public static string MailSubscription
        {
            get
            {
                string key = "__obvilix__templet__MailSubscription";
                string str = ComUtls.GetCache(key) as string;
                if (str == null)
                {
                    str = OTemplates.GetHtml("MailSubscription.htm");
                    ComUtls.AddCache(key, str);
                }
                return str;
            }
            set
            {
                OTemplates.SaveHtml("MailSubscription.htm", value);
                ComUtls.AddCache("__obvilix__templet__MailSubscription", value);
            }
        }

        /// <summary>
        /// Breaks the naming rule: the key ends in SigningUpBody while the file is the lowercase
        /// "signingup.htm", so the file name cannot be derived from the key.
        /// </summary>
        public static string SigningUpBody
        {
            get
            {
                string key = "__obvilix__templet__SigningUpBody";
                // The entry is held as object, not cast with "as". A non-null value that is not a
                // string therefore skips the reload and makes the cast below throw an
                // InvalidCastException.
                object str = ComUtls.GetCache(key);
                if (str == null)
                {
                    str = OTemplates.GetHtml("signingup.htm");
                    // str holds the string just read, so ToString returns that same text for the
                    // cache.
                    ComUtls.AddCache(key, str.ToString());
                }
                // The cast succeeds for a freshly read file or a cached string, and returns that
                // text.
                return (string)str;
            }
            set
            {
                // As with the other setters, the lowercase file name here must match the getter's,
                // or the save and the reload would use different files.
                OTemplates.SaveHtml("signingup.htm", value);
                ComUtls.AddCache("__obvilix__templet__SigningUpBody", value);
            }
        }
    }
}
