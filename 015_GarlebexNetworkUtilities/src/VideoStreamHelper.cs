/*
 * Tests whether a camera's stream accepts a user name and password. RTSP URIs get a hand-written
 * DESCRIBE exchange over TCP, with a single Digest retry after a 401 challenge; any other scheme
 * gets an HTTP GET through HttpWebRequest. CheckUri turns every failure into false, and into null
 * once cancellation was asked for.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Garlebex.NetworkUtilities
{
    public static class VideoStreamHelper
    {
        /// <summary>
        /// Bounds the TCP connect, each socket send and receive, and the whole HTTP request.
        /// </summary>
        private const int TimeoutMs = 5000;

        /// <summary>
        /// Whether the stream answers with the credentials: an RTSP DESCRIBE, or an HTTP GET, that
        /// succeeds (Basic or Digest authentication). False when it refuses them or can't be
        /// reached; null when cancelled.
        /// </summary>
        public static bool? CheckUri(Uri uri, string user, string password, CancellationToken ct)
        {
            try
            {
                if (ct.IsCancellationRequested)
                    return null;
                return uri.Scheme.Equals("rtsp", StringComparison.OrdinalIgnoreCase)
                    ? CheckRtsp(uri, user, password, ct)
                    : CheckHttp(uri, user, password);
            }
            catch (Exception) when (ct.IsCancellationRequested)
            {
                return null;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static bool CheckHttp(Uri uri, string user, string password)
        {
            var request = (HttpWebRequest)WebRequest.Create(uri);
            request.Timeout = TimeoutMs;
            // Credentials are set only for a user; HttpWebRequest then answers the server's Basic
            // or Digest challenge itself.
            if (!string.IsNullOrEmpty(user))
                request.Credentials = new NetworkCredential(user, password);
            try
            {
                // GetResponse throws WebException for 4xx and 5xx statuses, so a refused login
                // ends in the catch below.
                using (var response = (HttpWebResponse)request.GetResponse())
                    return (int)response.StatusCode < 300;
            }
            catch (WebException)
            {
                return false;
            }
        }

        private static bool? CheckRtsp(Uri uri, string user, string password, CancellationToken ct)
        {
            // The user info is removed from the request URI, so the credentials travel only in the
            // Authorization header.
            var target = new UriBuilder(uri) { UserName = "", Password = "" }.Uri.ToString();
            using (var client = new TcpClient())
            {
                var connect = client.ConnectAsync(uri.Host, uri.GetPortOrDefault());
                // Returns false on timeout; cancellation throws instead, and CheckUri turns that
                // into null.
                if (!connect.Wait(TimeoutMs, ct))
                    return false;
                client.ReceiveTimeout = client.SendTimeout = TimeoutMs;
                var stream = client.GetStream();
                // One reader serves every response on this connection, because a second reader
                // would lose the bytes the first has already buffered.
                var reader = new StreamReader(stream, Encoding.ASCII);

                string authorization = null;
                if (!string.IsNullOrEmpty(user))
                    authorization = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes($"{user}:{password}"));
                // At most two requests: the first carries Basic credentials, and the second is
                // sent only to answer a Digest challenge.
                for (int cseq = 1; cseq <= 2; cseq++)
                {
                    var request = $"DESCRIBE {target} RTSP/1.0\r\nCSeq: {cseq}\r\nAccept: application/sdp\r\n" +
                                  (authorization == null ? "" : $"Authorization: {authorization}\r\n") + "\r\n";
                    var bytes = Encoding.ASCII.GetBytes(request);
                    stream.Write(bytes, 0, bytes.Length);

                    var status = reader.ReadLine() ?? "";
                    var headers = ReadHeaders(reader);
                    // The code is the second word of the status line, so "RTSP/1.0 401
                    // Unauthorized" gives 401; an empty or malformed line gives 0 and so false.
                    int code = int.TryParse(status.Split(' ').Skip(1).FirstOrDefault(), out var c) ? c : 0;
                    // Reads past the body, so the next response starts at its status line.
                    if (headers.TryGetValue("content-length", out var length) && int.TryParse(length, out var n))
                        reader.ReadBlock(new char[n], 0, n);
                    if (code == 200)
                        return true;
                    if (ct.IsCancellationRequested)
                        return null;
                    // A first 401 that asks for Digest gets one answer with the digest.
                    if (code != 401 || cseq == 2 || string.IsNullOrEmpty(user) ||
                        !headers.TryGetValue("www-authenticate", out var challenge) || !challenge.StartsWith("Digest", StringComparison.OrdinalIgnoreCase))
                        return false;
                    authorization = Digest(challenge, user, password, "DESCRIBE", target);
                }
                return false;
            }
        }

        /// <summary>
        /// Reads up to the empty line or the end of the stream, with lower-cased names so lookups
        /// ignore case; lines without a colon are skipped, and a repeated header keeps its last
        /// value.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> ReadHeaders(StreamReader reader)
        {
            var headers = new System.Collections.Generic.Dictionary<string, string>();
            string line;
            while (!string.IsNullOrEmpty(line = reader.ReadLine()))
            {
                int colon = line.IndexOf(':');
                if (colon > 0)
                    headers[line.Substring(0, colon).Trim().ToLowerInvariant()] = line.Substring(colon + 1).Trim();
            }
            return headers;
        }

        /// <summary>
        /// Builds the Digest answer without qop:
        /// MD5(MD5(user:realm:password):nonce:MD5(method:uri)) as lower-case hex; a field missing
        /// from the challenge reads as "".
        /// </summary>
        private static string Digest(string challenge, string user, string password, string method, string uri)
        {
            string Field(string name) => Regex.Match(challenge, name + "=\"([^\"]*)\"").Groups[1].Value;
            string Md5(string text) => string.Concat(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
            var realm = Field("realm");
            var nonce = Field("nonce");
            var response = Md5($"{Md5($"{user}:{realm}:{password}")}:{nonce}:{Md5($"{method}:{uri}")}");
            return $"Digest username=\"{user}\", realm=\"{realm}\", nonce=\"{nonce}\", uri=\"{uri}\", response=\"{response}\"";
        }
    }
}
