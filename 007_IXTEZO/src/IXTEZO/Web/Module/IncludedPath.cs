/*
 * Configuration types for a list of request paths. IncludedPath is one element, keyed by its
 * required "path" attribute. IncludedPaths is the collection the configuration system fills
 * through CreateNewElement and GetElementKey. Contains tests a path against every entry.
 */
using System;
using System.Web;
using System.Configuration;

namespace IXTEZO.Web.Module
{
    public class IncludedPath : ConfigurationElement
    {
        public IncludedPath()
        {
        }

        public IncludedPath(string path)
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

    public class IncludedPaths : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement()
        {
            return new IncludedPath();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((IncludedPath)element).Path;
        }

        public IncludedPath this[int index]
        {
            get
            {
                return (IncludedPath)BaseGet(index);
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
            foreach (IncludedPath item in this)
            {
                // Unlike ExcludedPaths, this is whole-string equality that ignores case. So
                // "/news" does not cover "/news/list.aspx".
                if (item.Path.ToLower().Equals(path.ToLower()))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
