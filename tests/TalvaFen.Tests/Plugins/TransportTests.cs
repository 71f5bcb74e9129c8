using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using TalvaFen.PluginCore.Transport;
using Xunit;

namespace TalvaFen.Tests.Plugins
{
    public class TransportTests : IDisposable
    {
        private readonly Echo echo = new Echo();
        private readonly Transport transport = Transport.Instance;

        public TransportTests()
        {
            transport.Register("TransportTests", typeof(Transport).Assembly.FullName);
        }

        public void Dispose() => echo.Dispose();

        [Fact]
        public void GetRoundTripsAsynchronouslyAndSynchronously()
        {
            var answer = Echo.Wait(callback => transport.FetchAsync("Get", "7", Transport.Method.GET, null, echo.Url + "/items?x=1", "payload", callback));
            TransportData sync = transport.FetchSync("Get", "8", Transport.Method.GET, null, echo.Url + "/items?y=2", null);

            Assert.False(answer.Item1);
            Assert.StartsWith("GET\n/items?x=1\n", answer.Item2.Result);
            Assert.Equal(new object[] { "7", "payload" }, new[] { answer.Item2.Id, answer.Item2.CustomPayload });
            Assert.StartsWith("GET\n/items?y=2\n", sync.Result);
        }

        [Fact]
        public void OAuthTokenRequestPostsItsSignedParameters()
        {
            var answer = Echo.Wait(callback => transport.GetOAuth1ARequestToken("Token", echo.Url + "/oauth/request_token", "oob", "key", "secret", null, null, null, callback));

            string[] lines = answer.Item2.Result.Split('\n');
            Assert.Equal(new[] { "POST", "/oauth/request_token", "application/x-www-form-urlencoded" }, new[] { lines[0], lines[1], lines[2] });
            Assert.Matches("^oauth_callback=oob&oauth_consumer_key=key&oauth_nonce=[0-9]+&oauth_signature_method=HMAC-SHA1&oauth_timestamp=[0-9]+&oauth_version=1.0&oauth_signature=[A-Za-z0-9%]+$", lines[3]);
        }

        [Fact]
        public void MultipartPostCarriesTextAndFile()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "file content");
            var parameters = new List<Transport.QueryParameter>
            {
                new Transport.QueryParameter("email", "ann@example.com", Transport.MultiPartPostElementType.Text),
                new Transport.QueryParameter("upload", file, Transport.MultiPartPostElementType.FILE),
            };

            var answer = Echo.Wait(callback => transport.PostMultiPart("Post", Transport.Method.MULTIPARTPOST, "9", parameters, echo.Url + "/upload", null, callback));
            File.Delete(file);

            string boundary = answer.Item2.Result.Split('\n')[2].Replace("multipart/form-data; boundary=", string.Empty);
            Assert.False(answer.Item1);
            Assert.EndsWith(string.Format(
                "--{0}\r\nContent-Disposition: form-data; name=\"email\" \r\n\r\nann@example.com\r\n" +
                "--{0}\r\nContent-Disposition: form-data; name=\"upload\" ; filename=\"{1}\"\r\nContent-Type: application/octet-stream\r\n\r\nfile content\r\n\r\n--{0}--",
                boundary, Path.GetFileName(file)), answer.Item2.Result);
        }

        [Fact]
        public void HttpErrorReachesTheCallbackAsAnError()
        {
            var answer = Echo.Wait(callback => transport.FetchAsync("Get", null, Transport.Method.GET, null, echo.Url + "/fail", null, callback));

            Assert.True(answer.Item1);
            Assert.True(answer.Item2.IsComplete);
            Assert.StartsWith("GET\n/fail\n", answer.Item2.Result);
        }

        [Fact]
        public void AnswerThatBreaksOffReachesTheCallbackAsAnError()
        {
            var server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            server.BeginAcceptTcpClient(accepted =>
            {
                using (TcpClient client = server.EndAcceptTcpClient(accepted))
                {
                    client.GetStream().Read(new byte[4096], 0, 4096);
                    byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nTransfer-Encoding: chunked\r\n\r\n100\r\npartial");
                    client.GetStream().Write(head, 0, head.Length);
                }
            }, null);

            var answer = Echo.Wait(callback => transport.FetchAsync("Get", null, Transport.Method.GET, null, "http://127.0.0.1:" + ((IPEndPoint)server.LocalEndpoint).Port + "/", null, callback));
            server.Stop();

            Assert.NotNull(answer);
            Assert.True(answer.Item1);
        }
    }
}
