using System;
using System.IO;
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

        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        public readonly string Url;

        public RouteServer(string body)
        {
            listener.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/api/Config/GetSpareDomain";
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: application/json; charset=utf-8\r\nContent-Length: " + bytes.Length + "\r\nConnection: close\r\n\r\n");
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        using (TcpClient client = listener.AcceptTcpClient())
                        using (NetworkStream stream = client.GetStream())
                        {
                            StreamReader request = new StreamReader(stream, Encoding.ASCII);
                            while (request.ReadLine().Length > 0)
                            {
                                // Skips the request line and headers.
                            }
                            stream.Write(head, 0, head.Length);
                            stream.Write(bytes, 0, bytes.Length);
                        }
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
            listener.Stop();
        }
    }
}
