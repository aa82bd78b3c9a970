// Stand-in for the template market, the outside SOAP 1.1 web service at the mbaddress setting that
// WebService.TemplateMarket calls through NVEngine.Tools.CompileTools, and for the host of its template files.
// It serves its WSDL (url?WSDL), answers Login, GetTemps, GetTempBySID, GetTempColumnBySID and GetTempByID from its
// own catalogue (Temps, Columns) with BinaryFormatter'ed Hashtables {Error, DataTable, ...}, keeps logins in a
// cookie, and serves Files under /files/<name>. It never reports anything paid or licensed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Xml;

namespace LocalServers
{
    public class TemplateMarketServer : LocalServer
    {
        const string Ns = "http://tempuri.org/";
        /// <summary>Market error codes: -1 not logged in, 0 no such template, 2 found.</summary>
        public const int NotLoggedIn = -1, NotFound = 0, Found = 2;
        static readonly string[][] Methods = {
            new[] { "Login", "int", "username:string", "password:string", "host:string" },
            new[] { "GetTemps", "base64Binary", "pageSize:int", "pageIndex:int", "type:string", "where:string", "order:string" },
            new[] { "GetTempBySID", "base64Binary", "sid:string", "type:string" },
            new[] { "GetTempColumnBySID", "base64Binary", "sid:string", "type:string" },
            new[] { "GetTempByID", "base64Binary", "id:int", "type:string" } };

        public readonly Dictionary<string, string> Accounts = new Dictionary<string, string>();
        /// <summary>Templates: ID, SID (column), Type (page kind: agent, product, project, mobile...), title, shortdesc, htmlpath, photopath, photoname, csspath, jspath.</summary>
        public readonly DataTable Temps = Table("Temps", "ID:int,SID,Type,title,shortdesc,htmlpath,photopath,photoname,csspath,jspath");
        /// <summary>Template columns: SID (parent), Type, ID, Name.</summary>
        public readonly DataTable Columns = Table("Columns", "SID,Type,ID,Name");
        public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();
        /// <summary>Cookie values of the logged-in sessions.</summary>
        public readonly HashSet<string> Sessions = new HashSet<string>();
        public int LoginCount;

        static DataTable Table(string name, string columns)
        {
            var t = new DataTable(name);
            foreach (string c in columns.Split(','))
                t.Columns.Add(c.Split(':')[0], c.EndsWith(":int") ? typeof(int) : typeof(string));
            return t;
        }

        protected override void Handle(HttpListenerContext c)
        {
            string path = c.Request.Url.AbsolutePath;
            if (path.StartsWith("/files/"))
            {
                byte[] file;
                if (Files.TryGetValue(path.Substring(7), out file)) Write(c, "application/octet-stream", file);
                else c.Response.StatusCode = 404;
                return;
            }
            if (c.Request.HttpMethod == "GET") { Write(c, "text/xml", Encoding.UTF8.GetBytes(Wsdl())); return; }

            var doc = new XmlDocument();
            doc.LoadXml(Body(c, Encoding.UTF8));
            XmlElement call = (XmlElement)doc.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0].FirstChild;
            string[] m = Methods.First(x => x[0] == call.LocalName);
            var a = new Dictionary<string, string>();
            foreach (XmlNode n in call.ChildNodes) a[n.LocalName] = n.InnerText;
            Func<string, string> arg = k => a.ContainsKey(k) ? a[k] : "";
            Cookie cookie = c.Request.Cookies["market"];
            bool loggedIn;
            lock (Sessions) loggedIn = cookie != null && Sessions.Contains(cookie.Value);

            string result;
            if (m[0] == "Login") result = Login(c, arg("username"), arg("password")).ToString();
            else if (!loggedIn) result = Reply(new Hashtable { { "Error", NotLoggedIn } });
            else if (m[0] == "GetTemps")
            {
                DataRow[] rows = Select(Temps, arg("type"), arg("where"), arg("order"));
                int size = int.Parse(arg("pageSize")), page = Math.Max(1, int.Parse(arg("pageIndex")));
                result = Reply(new Hashtable { { "Error", Found }, { "Count", rows.Length }, { "DataTable", Copy(Temps, rows.Skip((page - 1) * size).Take(size)) } });
            }
            else if (m[0] == "GetTempByID")
            {
                DataRow row = Select(Temps, arg("type"), "ID=" + int.Parse(arg("id")), "").FirstOrDefault();
                var ht = new Hashtable { { "Error", row == null ? NotFound : Found } };
                if (row != null) foreach (DataColumn col in Temps.Columns) ht[col.ColumnName] = row[col].ToString();
                result = Reply(ht);
            }
            else
            {
                DataTable t = m[0] == "GetTempBySID" ? Temps : Columns;
                result = Reply(new Hashtable { { "Error", Found }, { "DataTable", Copy(t, Select(t, arg("type"), "SID='" + arg("sid").Replace("'", "''") + "'", "")) } });
            }
            Write(c, "text/xml; charset=utf-8", Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><"
                + m[0] + "Response xmlns=\"" + Ns + "\"><" + m[0] + "Result>" + result + "</" + m[0] + "Result></" + m[0] + "Response></soap:Body></soap:Envelope>"));
        }

        /// <summary>1 logged in, -1 no such user, -2 wrong password.</summary>
        int Login(HttpListenerContext c, string user, string password)
        {
            LoginCount++;
            string pass;
            if (!Accounts.TryGetValue(user, out pass)) return -1;
            if (pass != password) return -2;
            string id = Guid.NewGuid().ToString("N");
            lock (Sessions) Sessions.Add(id);
            c.Response.AppendCookie(new Cookie("market", id, "/"));
            return 1;
        }

        static DataRow[] Select(DataTable t, string type, string where, string order)
        {
            lock (t) return t.Select("Type='" + type.Replace("'", "''") + "'" + (where == "" ? "" : " AND (" + where + ")"), order);
        }

        static DataTable Copy(DataTable t, IEnumerable<DataRow> rows)
        {
            DataTable r = t.Clone();
            foreach (DataRow row in rows) r.ImportRow(row);
            return r;
        }

        static string Reply(Hashtable ht)
        {
            var ms = new MemoryStream();
            new BinaryFormatter().Serialize(ms, ht);
            return Convert.ToBase64String(ms.ToArray());
        }

        static string Wsdl()
        {
            var s = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?><wsdl:definitions xmlns:wsdl=\"http://schemas.xmlsoap.org/wsdl/\" xmlns:s=\"http://www.w3.org/2001/XMLSchema\" targetNamespace=\""
                + Ns + "\"><wsdl:types><s:schema elementFormDefault=\"qualified\" targetNamespace=\"" + Ns + "\">");
            foreach (string[] m in Methods)
            {
                s.Append("<s:element name=\"" + m[0] + "\"><s:complexType><s:sequence>");
                foreach (string p in m.Skip(2)) s.Append("<s:element name=\"" + p.Split(':')[0] + "\" type=\"s:" + p.Split(':')[1] + "\" />");
                s.Append("</s:sequence></s:complexType></s:element><s:element name=\"" + m[0] + "Response\"><s:complexType><s:sequence><s:element name=\""
                    + m[0] + "Result\" type=\"s:" + m[1] + "\" /></s:sequence></s:complexType></s:element>");
            }
            return s.Append("</s:schema></wsdl:types></wsdl:definitions>").ToString();
        }
    }
}
