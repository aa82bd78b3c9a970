/*
 * Describes a stylesheet reference by URL and Position. The Url setter turns null into an empty
 * string and, when absolute paths are enabled in config, prefixes root-relative paths with the
 * site domain.
 */
namespace IXTEZO.Web.UI
{
    using System;

    public class StyleItem
    {
        private string _url;
        public Position Position;

        public StyleItem(string url, Position position)
        {
            this.Url = url;
            this.Position = position;
        }

        public string Url
        {
            get
            {
                return this._url;
            }
            // With absolute paths on, /css/site.css becomes SiteDomain followed by /css/site.css,
            // while //cdn/a.css and full http URLs stay unchanged.
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this._url = "";
                }
                else if (OConfig.SMTP.EnableAbsolutePath)
                {
                    if (value.StartsWith("/") && !value.StartsWith("//"))
                    {
                        this._url = OConfig.Common.SiteDomain + value;
                    }
                    else
                    {
                        this._url = value;
                    }
                }
                else
                {
                    this._url = value;
                }
            }
        }
    }
}
