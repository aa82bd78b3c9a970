// Base of the local stand-ins for outside servers (template market, partner user systems): an HttpListener on a free
// port of 127.0.0.1 that hands each request to Handle on its own thread. Replaces the outside hosts themselves.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace LocalServers
{
    public abstract class LocalServer
    {
        readonly HttpListener listener = new HttpListener();
        /// <summary>Root address, e.g. http://127.0.0.1:40123/</summary>
        public readonly string Url;

        protected LocalServer()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            listener.Prefixes.Add(Url);
            listener.Start();
            new Thread(() => { while (true) { var c = listener.GetContext(); ThreadPool.QueueUserWorkItem(_ => Serve(c)); } }) { IsBackground = true }.Start();
        }

        void Serve(HttpListenerContext c)
        {
            c.Response.KeepAlive = false; // Connection: close: Mono's listener may never read a second request on a kept-alive connection
            try { Handle(c); }
            catch (Exception e) { c.Response.StatusCode = 500; Write(c, "text/plain", Encoding.UTF8.GetBytes(e.ToString())); }
            finally { c.Response.Close(); }
        }

        protected abstract void Handle(HttpListenerContext c);

        protected static string Body(HttpListenerContext c, Encoding e)
        {
            using (var r = new StreamReader(c.Request.InputStream, e)) return r.ReadToEnd();
        }

        protected static void Write(HttpListenerContext c, string type, byte[] data)
        {
            c.Response.ContentType = type;
            c.Response.ContentLength64 = data.Length;
            c.Response.OutputStream.Write(data, 0, data.Length);
        }
    }
}
