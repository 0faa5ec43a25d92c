using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Demo.Tests
{
    /// <summary>
    /// Serves one body to every request on a free port of 127.0.0.1, as the route-list server does.
    /// </summary>
    public sealed class RouteServer : IDisposable
    {
        /// <summary>Two loopback hosts, one inactive entry and one active host that does not resolve.</summary>
        public const string Routes = "[" +
            "{\"DomainUrl\":\"http://127.0.0.1\",\"Status\":true,\"Remark\":\"a\"}," +
            "{\"DomainUrl\":\"http://inactive.invalid\",\"Status\":false,\"Remark\":\"b\"}," +
            "{\"DomainUrl\":\"http://route.invalid\",\"Status\":true,\"Remark\":\"c\"}," +
            "{\"DomainUrl\":\"http://127.0.0.2\",\"Status\":true,\"Remark\":\"d\"}]";

        private readonly HttpListener listener = new HttpListener();
        public readonly string Url;

        public RouteServer(string body)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/api/Config/GetSpareDomain";
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext context = listener.GetContext();
                        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                        context.Response.Close();
                    }
                }
                catch (Exception)
                {
                    // The listener was stopped.
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
