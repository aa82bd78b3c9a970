/*
 * Configuration types for a list of MIME types. IncludedMime is one element, keyed by its required
 * "mime" attribute. IncludedMimes is the collection the configuration system fills through
 * CreateNewElement and GetElementKey. Contains tests a content type against every entry.
 */
using System;
using System.Web;
using System.Configuration;

namespace IXTEZO.Web.Module
{
    public class IncludedMime : ConfigurationElement
    {
        public IncludedMime()
        {
        }

        public IncludedMime(string mime)
        {
            Mime = mime;
        }

        [ConfigurationProperty("mime", IsRequired = true)]
        public string Mime
        {
            get
            {
                return (string)this["mime"];
            }
            set
            {
                this["mime"] = value;
            }
        }
    }

    public class IncludedMimes : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement()
        {
            return new IncludedMime();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((IncludedMime)element).Mime;
        }

        public IncludedMime this[int index]
        {
            get
            {
                return (IncludedMime)BaseGet(index);
            }
            set
            {
                // Setting an index first removes any element already there, then inserts the new
                // one at the same position.
                if (BaseGet(index) != null)
                {
                    BaseRemoveAt(index);
                }
                this.BaseAdd(index, value);
            }
        }

        public bool Contains(string mime)
        {
            foreach (IncludedMime item in this)
            {
                // The match is exact but ignores case, so "IMAGE/PNG" matches a configured
                // "image/png".
                if (item.Mime.ToLower().Equals(mime.ToLower()))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
