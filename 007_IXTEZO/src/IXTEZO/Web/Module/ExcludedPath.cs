/*
 * Configuration types for a list of request paths. ExcludedPath is one element, keyed by its
 * required "path" attribute. ExcludedPaths is the collection the configuration system fills
 * through CreateNewElement and GetElementKey. Contains checks a requested path against every
 * entry.
 */
using System;
using System.Web;
using System.Configuration;

namespace IXTEZO.Web.Module
{
    public class ExcludedPath : ConfigurationElement
    {
        public ExcludedPath()
        {
        }

        public ExcludedPath(string path)
        {
            Path = path;
        }

        [ConfigurationProperty("path", IsRequired = true)]
        public string Path
        {
            get
            {
                return (string)this["path"];
            }
            set
            {
                this["path"] = value;
            }
        }
    }

    public class ExcludedPaths : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement()
        {
            return new ExcludedPath();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((ExcludedPath)element).Path;
        }

        public ExcludedPath this[int index]
        {
            get
            {
                return (ExcludedPath)BaseGet(index);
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

        public bool Contains(string path)
        {
            foreach (ExcludedPath item in this)
            {
                // This is a prefix test that ignores case. An entry "/admin" also covers
                // "/Admin/edit.aspx" and "/administrator".
                if (path.ToLower().StartsWith(item.Path.ToLower()))
                {
                    return true;
                }

            }
            return false;
        }
    }
}
