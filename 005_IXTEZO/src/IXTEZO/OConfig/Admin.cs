/*
 * Exposes admin-side settings as static properties over the application config. Each getter reads
 * a named key through ComUtls.GetAppWebConfig. Each setter writes the key back with
 * ComUtls.SetAppWebConfig into ~/Config/Appsetting.config, whose path is resolved through
 * HttpContext.Current, so the setters only work while a web request is being handled. Numeric keys
 * go through ComUtls.ParseInt with a default, and flags are kept as "yes"/"no" text.
 */
namespace IXTEZO.OConfig
{
    using IXTEZO.Common;
    using System;
    using System.Web;

    public abstract class Admin
    {
        protected Admin()
        {
        }

        public static int DefaultPageSize
        {
            get
            {
                string str = ComUtls.GetAppWebConfig("AdminDefaultPageSize");
                // ParseInt is given 20 as its fallback, so a missing or non-numeric
                // AdminDefaultPageSize is expected to read as 20.
                return ComUtls.ParseInt(str, 20);
            }
            set
            {
                ComUtls.SetAppWebConfig("AdminDefaultPageSize", value.ToString(), HttpContext.Current.Server.MapPath("~/Config/Appsetting.config"));
            }
        }

        public static bool FindPin
        {
            get
            {
                string str = ComUtls.GetAppWebConfig("AdminFindPin");
                // The comparison ignores case, so "YES" or "Yes" give true, while "no", "1" or any
                // other text give false; the setter always writes lowercase.
                return str.ToLower() == "yes";
            }
            set
            {
                ComUtls.SetAppWebConfig("AdminFindPin", value ? "yes" : "no", HttpContext.Current.Server.MapPath("~/Config/Appsetting.config"));
            }
        }

        public static int MaxPageSize
        {
            get
            {
                string str = ComUtls.GetAppWebConfig("AdminMaxPageSize");
                // The fallback is 100. Nothing here keeps DefaultPageSize at or below MaxPageSize,
                // so the two settings can be written independently.
                return ComUtls.ParseInt(str, 100);
            }
            set
            {
                ComUtls.SetAppWebConfig("AdminMaxPageSize", value.ToString(), HttpContext.Current.Server.MapPath("~/Config/Appsetting.config"));
            }
        }

        public static bool TakeLog
        {
            get
            {
                string str = ComUtls.GetAppWebConfig("AdminTakeLog");
                return str.ToLower() == "yes";
            }
            set
            {
                ComUtls.SetAppWebConfig("AdminTakeLog", value ? "yes" : "no", HttpContext.Current.Server.MapPath("~/Config/Appsetting.config"));
            }
        }

        /// <summary>
        /// This property and HtmlPathes are read-only and return the stored text as is, with no
        /// parsing, splitting or default.
        /// </summary>
        public static string AdminUploadFileTypes
        {
            get
            {
                string str = ComUtls.GetAppWebConfig("AdminUploadFileTypes");
                return str;
            }
        }

        public static string HtmlPathes
        {
            get
            {
                string str = ComUtls.GetAppWebConfig("HtmlPathes");
                return str;
            }
        }
    }
}
