// NVelocity (stand-in): the context and engine entry points of the outside NVelocity template engine
// (NVelocity.VelocityContext, NVelocity.Context.IContext, NVelocity.App.Velocity/VelocityEngine).
// The template language itself is rendered by Renderer.cs beside this file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Web.Hosting;
using NVelocity.Context;

namespace NVelocity.Context
{
    public interface IContext
    {
        object Put(string key, object value);
        object Get(string key);
        object Remove(object key);
    }
}

namespace NVelocity
{
    /// <summary>Named values a template reads; putting null removes the name.</summary>
    public class VelocityContext : IContext
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public object Put(string key, object value)
        {
            object old = Remove(key);
            if (value != null) values[key] = value;
            return old;
        }

        public object Get(string key)
        {
            object v;
            return key != null && values.TryGetValue(key, out v) ? v : null;
        }

        public object Remove(object key)
        {
            object old = Get(key as string);
            if (old != null) values.Remove((string)key);
            return old;
        }
    }
}

namespace NVelocity.App
{
    /// <summary>
    /// Renders template text. #parses/#includes paths starting with "/" or "~/" are site paths (mapped
    /// through the hosting environment, or the application folder outside a web host); other paths
    /// start from the engine's virtual template folder (the site root when none is given).
    /// </summary>
    public class VelocityEngine
    {
        private readonly string root;

        public VelocityEngine(string templateRoot = null)
        {
            root = templateRoot;
        }

        public bool Evaluate(IContext context, TextWriter writer, string logTag, string template)
        {
            Renderer.Render(this, context, writer, template);
            return true;
        }

        internal string ReadFile(string path)
        {
            if (!path.StartsWith("/") && !path.StartsWith("~")) path = (root ?? "/").TrimEnd('/') + "/" + path;
            path = "/" + path.TrimStart('~', '/');
            return File.ReadAllText(HostingEnvironment.IsHosted ? HostingEnvironment.MapPath("~" + path)
                : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path.Substring(1)));
        }
    }

    /// <summary>The shared engine rooted at the site root.</summary>
    public static class Velocity
    {
        private static readonly VelocityEngine engine = new VelocityEngine();

        public static bool Evaluate(IContext context, TextWriter writer, string logTag, string template)
        {
            return engine.Evaluate(context, writer, logTag, template);
        }
    }
}
