// Stand-in for a partner system that IXTEZO.Web.API.SyncUser keeps in step (one address of the UserAPIUrls setting).
// It reads the posted <root> XML (appid, action, syskey, username, password, ...), checks syskey = first 16 hex of
// MD5(username + key), keeps its own user list (reguser adds, login checks the password, delete removes, any other
// action updates the password) and answers <root><appid/><status>0|1</status><body><message/></body></root>.
using System;
using System.Collections.Generic;
using System.Net;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace LocalServers
{
    public class UserApiServer : LocalServer
    {
        readonly string key;
        /// <summary>The partner's users: name → password.</summary>
        public readonly Dictionary<string, string> Users = new Dictionary<string, string>();
        /// <summary>The requests received, as posted.</summary>
        public readonly List<string> Received = new List<string>();

        public UserApiServer(string key) { this.key = key; }

        protected override void Handle(HttpListenerContext c)
        {
            string body = Body(c, Encoding.Default);
            var doc = new XmlDocument();
            doc.LoadXml(body);
            Func<string, string> node = n => { XmlNode x = doc.DocumentElement.SelectSingleNode(n); return x == null ? "" : x.InnerText; };
            string user = node("username"), password = node("password"), error = null;
            lock (Users)
            {
                Received.Add(body);
                if (!string.Equals(node("syskey"), Md5(user + key).Substring(0, 16), StringComparison.OrdinalIgnoreCase)) error = "syskey error";
                else if (user == "") error = "no username";
                else if (node("action") == "reguser") { if (Users.ContainsKey(user)) error = "user " + user + " exists"; else Users[user] = password; }
                else if (!Users.ContainsKey(user)) error = "no user " + user;
                else if (node("action") == "login") { if (Users[user] != password) error = "wrong password"; }
                else if (node("action") == "delete") Users.Remove(user);
                else if (password != "") Users[user] = password;
            }
            Write(c, "text/xml", Encoding.Default.GetBytes("<?xml version=\"1.0\" encoding=\"gb2312\"?><root><appid>partner</appid><status>" + (error == null ? 0 : 1)
                + "</status><body><message>" + SecurityElement.Escape(error ?? "ok") + "</message></body></root>"));
        }

        static string Md5(string s)
        {
            using (var md5 = MD5.Create()) return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(s))).Replace("-", "");
        }
    }
}
