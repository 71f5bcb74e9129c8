using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using TalvaFen.PluginCore.Transport;

namespace TalvaFen.Tests.Plugins
{
    /// <summary>
    /// A listener on 127.0.0.1 that answers each request with its method, content type and body; /fail answers 500.
    /// Also waits for the Transport's callbacks.
    /// </summary>
    internal sealed class Echo : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();

        public Echo()
        {
            Url = "http://127.0.0.1:" + FreePort();
            listener.Prefixes.Add(Url + "/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    try
                    {
                        HttpListenerContext context = listener.GetContext();
                        string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                        byte[] answer = Encoding.UTF8.GetBytes(string.Join("\n", context.Request.HttpMethod, context.Request.Url.PathAndQuery, context.Request.ContentType, body));
                        context.Response.StatusCode = context.Request.Url.AbsolutePath == "/fail" ? 500 : 200;
                        context.Response.OutputStream.Write(answer, 0, answer.Length);
                        context.Response.Close();
                    }
                    catch (Exception)
                    {
                    }
                }
            }) { IsBackground = true }.Start();
        }

        public string Url { get; }

        public void Dispose() => listener.Close();

        public static int FreePort()
        {
            var socket = new TcpListener(IPAddress.Loopback, 0);
            socket.Start();
            int port = ((IPEndPoint)socket.LocalEndpoint).Port;
            socket.Stop();
            return port;
        }

        /// <summary>Starts a request and waits for its callback: the error flag and the data.</summary>
        public static Tuple<bool, TransportData> Wait(Action<Transport.Callback> start)
        {
            Tuple<bool, TransportData> result = null;
            var done = new ManualResetEvent(false);
            start((error, data) =>
            {
                result = Tuple.Create(error, data);
                done.Set();
            });
            done.WaitOne(20000);
            return result;
        }
    }
}
