// Stand-in for the SMS service's HTTP API that BLL.EC calls at a fixed host: site/web.config's
// system.net/defaultProxy sends those requests here. It keeps each message's query (username, mobile,
// content...) and answers 1, or 0 when the mobile number or the content is missing.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;

namespace Stubs.Sms
{
    public class SmsGateway
    {
        readonly TcpListener listener;
        public readonly List<NameValueCollection> Messages = new List<NameValueCollection>();

        public SmsGateway(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() => { while (true) Serve(listener.AcceptTcpClient()); }) { IsBackground = true }.Start();
        }

        void Serve(TcpClient c)
        {
            using (c)
            {
                var r = new StreamReader(c.GetStream(), Encoding.ASCII);
                string url = r.ReadLine().Split(' ')[1];
                while (!string.IsNullOrEmpty(r.ReadLine())) { }
                NameValueCollection q = HttpUtility.ParseQueryString(new Uri(url).Query, Encoding.UTF8);
                lock (Messages) Messages.Add(q);
                string answer = string.IsNullOrEmpty(q["mobile"]) || string.IsNullOrEmpty(q["content"]) ? "0" : "1";
                byte[] b = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 1\r\nConnection: close\r\n\r\n" + answer);
                c.GetStream().Write(b, 0, b.Length);
            }
        }
    }
}
