using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using System.Web.SessionState;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IXTEZO.Tests
{
    /// <summary>
    /// The test host: a copy of site/ in a temp folder (its own database, mail to the sink below), hosted by
    /// ASP.NET in its own application domain, so the code runs inside a request as it does on the site.
    /// Run() executes a lambda (no captured variables, so it can cross domains) in a request made of
    /// the given url, query, cookies, form and referer, with a session (database IXTEZO_TEST_DB, default ixtezo_test).
    /// Get() requests the running site (IXTEZO_URL, default http://127.0.0.1:8080); Sql() and SiteSql() run SQL on the two databases.
    /// </summary>
    public static class TestSite
    {
        static readonly string TestDb = Environment.GetEnvironmentVariable("IXTEZO_TEST_DB") ?? "ixtezo_test";
        public static readonly string Url = Environment.GetEnvironmentVariable("IXTEZO_URL") ?? "http://127.0.0.1:8080";
        public static readonly string Dir = Path.Combine(Path.GetTempPath(), "ixtezo-test-" + TestDb);
        static readonly Lazy<Host> host = new Lazy<Host>(Create);
        public static readonly SmtpSink Mail = new SmtpSink();

        static Host Create()
        {
            string src = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../site"));
            // A copy as it is, links (config -> Config ...) included, with this build in bin/.
            System.Diagnostics.Process.Start("rm", "-rf " + Dir).WaitForExit();
            System.Diagnostics.Process.Start("cp", "-a " + src + " " + Dir).WaitForExit();
            System.Diagnostics.Process.Start("rm", "-rf " + Path.Combine(Dir, "bin")).WaitForExit();
            Directory.CreateDirectory(Path.Combine(Dir, "bin"));
            foreach (string f in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
                File.Copy(f, Path.Combine(Dir, "bin", Path.GetFileName(f)), true);
            Replace("web.config", "Database=ixtezo;", "Database=" + TestDb + ";");
            Replace("Config/Appsetting.config", "\"SmtpPort\" value=\"2525\"", "\"SmtpPort\" value=\"" + Mail.Port + "\"");
            return (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", Dir);
        }

        static void Replace(string file, string a, string b)
        {
            string path = Path.Combine(Dir, file);
            File.WriteAllText(path, File.ReadAllText(path).Replace(a, b));
        }

        /// <summary>Runs f inside a request of the hosted site and returns its result.</summary>
        public static T Run<T>(Func<T> f, string path = "/default.aspx", string query = "", string cookies = null, string form = null, string referer = null)
        {
            return (T)host.Value.Run(f, path, query, cookies, form, referer);
        }

        public static void Run(Action f, string path = "/default.aspx", string query = "", string cookies = null, string form = null, string referer = null)
        {
            host.Value.Run(f, path, query, cookies, form, referer);
        }

        /// <summary>Full path of a file of the hosted site's copy.</summary>
        public static string PathOf(string virtualPath) { host.Value.ToString(); return Path.Combine(Dir, virtualPath.TrimStart('~', '/')); }

        /// <summary>Requests the running site (started by start.sh); returns the response, never throws on an HTTP error status.</summary>
        public static HttpWebResponse Get(string path, string cookies = null, string acceptEncoding = null, string form = null, string referer = null, string agent = null)
        {
            var req = (HttpWebRequest)WebRequest.Create(Url + path);
            req.AllowAutoRedirect = false;
            req.Timeout = 120000;
            if (cookies != null) req.Headers["Cookie"] = cookies;
            if (acceptEncoding != null) req.Headers["Accept-Encoding"] = acceptEncoding;
            if (referer != null) req.Referer = referer;
            if (agent != null) req.UserAgent = agent;
            if (form != null)
            {
                req.Method = "POST";
                req.ContentType = "application/x-www-form-urlencoded";
                byte[] body = Encoding.UTF8.GetBytes(form);
                using (Stream s = req.GetRequestStream()) s.Write(body, 0, body.Length);
            }
            try { return (HttpWebResponse)req.GetResponse(); }
            catch (WebException e) when (e.Response != null) { return (HttpWebResponse)e.Response; }
        }

        /// <summary>Runs SQL (parameters @p0, @p1...) on the tests' database (IXTEZO_TEST_DB, the hosted copy's): returns a query's first cell
        /// (null without a row), else the new row's id (long) if an insert made one, else the number of rows changed (int).</summary>
        public static object Sql(string sql, params object[] args) { return Exec(TestDb, sql, args); }

        /// <summary>Sql() on the running site's database (IXTEZO_SITE_DB, default ixtezo), e.g. to put in the rows a request needs.</summary>
        public static object SiteSql(string sql, params object[] args) { return Exec(Environment.GetEnvironmentVariable("IXTEZO_SITE_DB") ?? "ixtezo", sql, args); }

        static object Exec(string db, string sql, object[] args)
        {
            using (var c = new MySqlConnector.MySqlConnection("Server=127.0.0.1;Database=" + db + ";User ID=ixtezo;Password=ixtezo;"))
            using (var cmd = new MySqlConnector.MySqlCommand(sql, c))
            {
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                c.Open();
                using (var r = cmd.ExecuteReader())
                {
                    do if (r.FieldCount > 0) return r.Read() ? r[0] : null; while (r.NextResult());
                    r.Close();
                    return cmd.LastInsertedId > 0 ? cmd.LastInsertedId : (object)r.RecordsAffected;
                }
            }
        }

        public static string Text(HttpWebResponse r)
        {
            using (r) using (var sr = new StreamReader(r.GetResponseStream(), Encoding.UTF8)) return sr.ReadToEnd();
        }

        // In a request of the hosted copy (inside Run):

        /// <summary>The value of the query-string parameter name.</summary>
        public static string Q(string name) { return HttpContext.Current.Request.QueryString[name]; }

        /// <summary>Empties the hosted copy's cache (column trees, settings, lists), as a restart or an admin page's change does.</summary>
        public static void ClearCache() { foreach (System.Collections.DictionaryEntry e in HttpRuntime.Cache) HttpRuntime.Cache.Remove((string)e.Key); }

        /// <summary>Runs f some calls below its caller, as a page's handler does: the settings' setters refuse a call whose
        /// fifth frame up is a reflective Invoke (a template's call, or the test host's call of the lambda).</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T Deep<T>(Func<T> f, int n = 6) { return n > 0 ? Deep(f, n - 1) : f(); }
    }

    /// <summary>The object in the site's domain that makes each request.</summary>
    public class Host : MarshalByRefObject
    {
        public override object InitializeLifetimeService() { return null; }

        public object Run(Delegate f, string path, string query, string cookies, string form, string referer)
        {
            var output = new StringWriter();
            var wr = new Request(path.TrimStart('/'), query, output, cookies, form) { Referer = referer };
            var ctx = new HttpContext(wr);
            SessionStateUtility.AddHttpSessionStateToContext(ctx, new HttpSessionStateContainer("test", new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            HttpContext.Current = ctx;
            try { return f.DynamicInvoke(); }
            catch (System.Reflection.TargetInvocationException e) { throw e.InnerException; }
            finally { HttpContext.Current = null; }
        }

        class Request : SimpleWorkerRequest
        {
            readonly string cookies; readonly byte[] form;
            public string Referer;
            public Request(string page, string query, TextWriter output, string cookies, string form) : base(page, query, output)
            {
                this.cookies = cookies;
                this.form = form == null ? null : Encoding.UTF8.GetBytes(form);
            }
            public override string GetHttpVerbName() { return form == null ? "GET" : "POST"; }
            public override string GetKnownRequestHeader(int index)
            {
                if (index == HeaderCookie) return cookies;
                if (index == HeaderHost) return "127.0.0.1";
                if (index == HeaderReferer) return Referer;
                if (form != null && index == HeaderContentType) return "application/x-www-form-urlencoded";
                if (form != null && index == HeaderContentLength) return form.Length.ToString();
                return base.GetKnownRequestHeader(index);
            }
            public override byte[] GetPreloadedEntityBody() { return form; }
            public override bool IsEntireEntityBodyIsPreloaded() { return form != null; }
        }
    }

    /// <summary>A local SMTP server for the tests: it takes every mail and keeps its raw text.</summary>
    public class SmtpSink
    {
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        readonly List<string> mails = new List<string>();
        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public SmtpSink()
        {
            listener.Start();
            new Thread(() => { while (true) Serve(listener.AcceptTcpClient()); }) { IsBackground = true }.Start();
        }

        void Serve(TcpClient c)
        {
            using (c)
            using (var r = new StreamReader(c.GetStream(), Encoding.ASCII))
            using (var w = new StreamWriter(c.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
            {
                w.WriteLine("220 sink");
                string line;
                while ((line = r.ReadLine()) != null)
                {
                    string cmd = line.Length < 4 ? line.ToUpper() : line.Substring(0, 4).ToUpper();
                    if (cmd == "DATA")
                    {
                        w.WriteLine("354 go");
                        var sb = new StringBuilder();
                        while ((line = r.ReadLine()) != null && line != ".") sb.Append(line).Append("\r\n");
                        lock (mails) mails.Add(sb.ToString());
                        w.WriteLine("250 ok");
                    }
                    else if (cmd == "QUIT") { w.WriteLine("221 bye"); return; }
                    else if (cmd == "EHLO") { w.WriteLine("250 sink"); }
                    else w.WriteLine("250 ok");
                }
            }
        }

        /// <summary>The mails received so far whose raw text (headers and decoded body) contains text.</summary>
        public List<string> Find(string text)
        {
            lock (mails) return mails.ConvertAll(Decode).FindAll(m => m.Contains(text));
        }

        /// <summary>The last of them.</summary>
        public string Last(string text) { return Find(text).Last(); }

        public void Clear() { lock (mails) mails.Clear(); }

        static string Decode(string raw)
        {
            // Subject and body as the client encoded them (base64 or quoted-printable, UTF-8).
            string text = Regex.Replace(raw, @"=\?utf-8\?B\?([^?]*)\?=", m => Encoding.UTF8.GetString(Convert.FromBase64String(m.Groups[1].Value)), RegexOptions.IgnoreCase);
            int i = text.IndexOf("\r\n\r\n");
            if (i > 0 && Regex.IsMatch(text.Substring(0, i), "Content-Transfer-Encoding: base64", RegexOptions.IgnoreCase))
            {
                try { text += "\n" + Encoding.UTF8.GetString(Convert.FromBase64String(Regex.Replace(text.Substring(i), @"\s", ""))); } catch (FormatException) { }
            }
            if (i > 0 && Regex.IsMatch(text.Substring(0, i), "Content-Transfer-Encoding: quoted-printable", RegexOptions.IgnoreCase))
            {
                var bytes = new List<byte>();
                string body = Regex.Replace(text.Substring(i), "=\r?\n", "");
                for (int k = 0; k < body.Length; k++)
                {
                    if (body[k] == '=' && k + 2 < body.Length && Uri.IsHexDigit(body[k + 1]) && Uri.IsHexDigit(body[k + 2])) { bytes.Add(Convert.ToByte(body.Substring(k + 1, 2), 16)); k += 2; }
                    else bytes.AddRange(Encoding.UTF8.GetBytes(body[k].ToString()));
                }
                text += "\n" + Encoding.UTF8.GetString(bytes.ToArray());
            }
            return text;
        }
    }
}
