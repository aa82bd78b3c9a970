/*
 * Typed configuration collections that list the paths and MIME types a module includes or
 * excludes. Each collection creates its own element type and keys elements by Path or Mime. Each
 * has an index setter that replaces an existing entry and a Contains that ignores case.
 * ExcludedPaths matches by prefix, while the other three need an exact match.
 */
using System;
using System.Configuration;
using System.Web.Configuration;
using IXTEZO.Web.Module;

namespace IXTEZO.Web.API
{
    /// <summary>
    /// Collection of ExcludedPath elements; Contains treats each entry as a path prefix.
    /// </summary>
    public class ExcludedPaths : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement()
        {
            return new ExcludedPath();
        }

        /// <summary>
        /// Elements are keyed by their Path value, which the base collection uses to identify
        /// entries.
        /// </summary>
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
                // Any element already at the index is removed before the insert, so replacing an
                // entry keeps the count unchanged.
                if (BaseGet(index) != null)
                {
                    BaseRemoveAt(index);
                }

                BaseAdd(index, value);
            }
        }
        public bool Contains(string path)
        {
            foreach (ExcludedPath item in this)
            {
                // Prefix test that ignores case: an entry "/admin" matches "/Admin/login.aspx" and
                // also "/administrator".
                if (path.ToLower().StartsWith(item.Path.ToLower()))
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Collection of ExcludedMime elements keyed by Mime; Contains needs the whole type to match.
    /// </summary>
    public class ExcludedMimes : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement()
        {
            return new ExcludedMime();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((ExcludedMime)element).Mime;
        }

        public ExcludedMime this[int index]
        {
            get
            {
                return (ExcludedMime)BaseGet(index);
            }
            set
            {
                if (BaseGet(index) != null)
                {
                    BaseRemoveAt(index);
                }

                BaseAdd(index, value);
            }
        }

        public bool Contains(string mime)
        {
            foreach (ExcludedMime item in this)
            {
                // Exact comparison that ignores case, so "text/html" does not match "text/html;
                // charset=utf-8".
                if (item.Mime.ToLower().Equals(mime.ToLower()))
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Collection of IncludedMime elements keyed by Mime, matched the same way as ExcludedMimes.
    /// </summary>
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
                if (BaseGet(index) != null)
                {
                    BaseRemoveAt(index);
                }

                BaseAdd(index, value);
            }
        }

        public bool Contains(string mime)
        {
            foreach (IncludedMime item in this)
            {
                if (item.Mime.ToLower().Equals(mime.ToLower()))
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Collection of IncludedPath elements keyed by Path. Unlike ExcludedPaths, it matches whole
    /// paths rather than prefixes.
    /// </summary>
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
                if (BaseGet(index) != null)
                {
                    BaseRemoveAt(index);
                }

                BaseAdd(index, value);
            }
        }

        public bool Contains(string path)
        {
            foreach (IncludedPath item in this)
            {
                // Whole-path comparison that ignores case: "/api" matches "/API" but not
                // "/api/list".
                if (item.Path.ToLower().Equals(path.ToLower()))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
