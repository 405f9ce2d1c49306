using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Garlebex.NetworkUtilities;
using Xunit;

namespace Garlebex.Tests
{
    public class NetworkUtilitiesTests
    {
        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void ChecksAnHttpStreamWithRightAndWrongCredentials()
        {
            int port = FreePort();
            using (var server = new HttpListener { AuthenticationSchemes = AuthenticationSchemes.Basic })
            {
                server.Prefixes.Add($"http://127.0.0.1:{port}/");
                server.Start();
                Task.Run(() =>
                {
                    while (server.IsListening)
                    {
                        try
                        {
                            var context = server.GetContext();
                            var identity = (HttpListenerBasicIdentity)context.User?.Identity;
                            context.Response.StatusCode = identity?.Name == "admin" && identity.Password == "secret" ? 200 : 401;
                            context.Response.Close();
                        }
                        catch (Exception)
                        {
                            return;
                        }
                    }
                });
                var uri = new Uri($"http://127.0.0.1:{port}/video.mjpg");
                Assert.True(VideoStreamHelper.CheckUri(uri, "admin", "secret", CancellationToken.None));
                Assert.False(VideoStreamHelper.CheckUri(uri, "admin", "wrong", CancellationToken.None));
            }
        }

        [Fact]
        public void ChecksAnRtspStreamWithDigestAndARefusedOne()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            string Md5(string text) => BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", "").ToLowerInvariant();
            Task.Run(() =>
            {
                using (var client = listener.AcceptTcpClient())
                {
                    var reader = new StreamReader(client.GetStream(), Encoding.ASCII);
                    var writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { AutoFlush = true };
                    for (int i = 0; i < 2; i++)
                    {
                        string line, auth = null;
                        var first = reader.ReadLine();
                        while (!string.IsNullOrEmpty(line = reader.ReadLine()))
                            if (line.StartsWith("Authorization:")) auth = line;
                        var target = first.Split(' ')[1];
                        var expected = Md5($"{Md5("admin:cam:secret")}:n1:{Md5("DESCRIBE:" + target)}");
                        if (auth != null && auth.Contains($"response=\"{expected}\""))
                        {
                            writer.Write($"RTSP/1.0 200 OK\r\nCSeq: {i + 1}\r\nContent-Length: 4\r\n\r\nv=0\n");
                            return;
                        }
                        writer.Write($"RTSP/1.0 401 Unauthorized\r\nCSeq: {i + 1}\r\nWWW-Authenticate: Digest realm=\"cam\", nonce=\"n1\"\r\n\r\n");
                    }
                }
            });
            Assert.True(VideoStreamHelper.CheckUri(new Uri($"rtsp://127.0.0.1:{port}/stream1"), "admin", "secret", CancellationToken.None));
            listener.Stop();
            Assert.False(VideoStreamHelper.CheckUri(new Uri($"rtsp://127.0.0.1:{FreePort()}/stream1"), "admin", "secret", CancellationToken.None));
        }
    }
}
