// Stand-in for the ONVIF client library's sessions (odm.core, odm.onvif, onvif.utils): SOAP 1.2
// over HTTP to the device's services, with the credentials as a WS-Security UsernameToken
// (password digest). A device's fault comes back as the framework's ProtocolException around the
// WebException that holds the fault, as WCF clients report it.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using onvif.services;

namespace odm.onvif
{
    public interface IMediaAsync
    {
        Task<Profile[]> GetProfiles();

        Task<MediaUri> GetStreamUri(StreamSetup streamSetup, string profileToken);

        Task<MediaUri> GetSnapshotUri(string profileToken);
    }
}

namespace odm.core
{
    public interface INvtSession : odm.onvif.IMediaAsync
    {
        Uri deviceUri { get; }

        NetworkCredential credentials { get; }
    }

    public class NvtSessionFactory
    {
        private readonly NetworkCredential _credentials;

        public NvtSessionFactory(NetworkCredential credentials)
        {
            _credentials = credentials;
        }

        /// <summary>
        /// A session with the first of the device's addresses that answers GetCapabilities; it
        /// fails with the last address's error.
        /// </summary>
        public Task<INvtSession> CreateSession(Uri[] deviceUris)
        {
            return Task.Run<INvtSession>(() =>
            {
                Exception last = new ArgumentException("No device address", nameof(deviceUris));
                foreach (var uri in deviceUris ?? new Uri[0])
                {
                    try
                    {
                        var response = Soap.Call(uri, _credentials, Soap.Tds,
                            new XElement(Soap.TdsNs + "GetCapabilities", new XElement(Soap.TdsNs + "Category", "All")));
                        var media = response.Descendants(Soap.TtNs + "Media").Elements(Soap.TtNs + "XAddr").FirstOrDefault()?.Value;
                        if (string.IsNullOrEmpty(media))
                            throw new NotSupportedException("The device has no media service");
                        return new NvtSession(uri, new Uri(media.Trim()), _credentials);
                    }
                    catch (Exception e)
                    {
                        last = e;
                    }
                }
                throw last;
            });
        }
    }

    internal class NvtSession : INvtSession
    {
        private readonly Uri _media;

        public NvtSession(Uri deviceUri, Uri media, NetworkCredential credentials)
        {
            this.deviceUri = deviceUri;
            this.credentials = credentials;
            _media = media;
        }

        public Uri deviceUri { get; }

        public NetworkCredential credentials { get; }

        public Task<Profile[]> GetProfiles()
        {
            return Task.Run(() => Soap.Call(_media, credentials, Soap.Trt, new XElement(Soap.TrtNs + "GetProfiles"))
                .Descendants(Soap.TrtNs + "Profiles")
                .Select(ToProfile)
                .ToArray());
        }

        public Task<MediaUri> GetStreamUri(StreamSetup streamSetup, string profileToken)
        {
            return Task.Run(() =>
            {
                var setup = new XElement(Soap.TrtNs + "StreamSetup",
                    new XElement(Soap.TtNs + "Stream", streamSetup.stream == StreamType.RTPUnicast ? "RTP-Unicast" : "RTP-Multicast"),
                    Transport(streamSetup.transport));
                return ToMediaUri(Soap.Call(_media, credentials, Soap.Trt,
                    new XElement(Soap.TrtNs + "GetStreamUri", setup, new XElement(Soap.TrtNs + "ProfileToken", profileToken))));
            });
        }

        public Task<MediaUri> GetSnapshotUri(string profileToken)
        {
            return Task.Run(() => ToMediaUri(Soap.Call(_media, credentials, Soap.Trt,
                new XElement(Soap.TrtNs + "GetSnapshotUri", new XElement(Soap.TrtNs + "ProfileToken", profileToken)))));
        }

        private static XElement Transport(Transport transport)
        {
            return transport == null ? null : new XElement(Soap.TtNs + "Transport",
                new XElement(Soap.TtNs + "Protocol", transport.protocol.ToString()),
                transport.tunnel == null ? null : new XElement(Soap.TtNs + "Tunnel", Transport(transport.tunnel).Elements()));
        }

        private static MediaUri ToMediaUri(XElement response)
        {
            return new MediaUri { uri = response.Descendants(Soap.TtNs + "Uri").First().Value.Trim() };
        }

        private static Profile ToProfile(XElement p)
        {
            XElement Child(XElement e, string name) => e?.Element(Soap.TtNs + name);
            var source = Child(p, "VideoSourceConfiguration");
            var encoder = Child(p, "VideoEncoderConfiguration");
            var resolution = Child(encoder, "Resolution");
            return new Profile
            {
                token = (string)p.Attribute("token"),
                name = Child(p, "Name")?.Value,
                videoSourceConfiguration = source == null ? null : new VideoSourceConfiguration
                {
                    token = (string)source.Attribute("token"),
                    sourceToken = Child(source, "SourceToken")?.Value,
                },
                videoEncoderConfiguration = encoder == null ? null : new VideoEncoderConfiguration
                {
                    token = (string)encoder.Attribute("token"),
                    encoding = (VideoEncoding)Enum.Parse(typeof(VideoEncoding), Child(encoder, "Encoding")?.Value ?? "JPEG", true),
                    resolution = resolution == null ? null : new VideoResolution
                    {
                        width = (int)Child(resolution, "Width"),
                        height = (int)Child(resolution, "Height"),
                    },
                },
            };
        }
    }

    internal static class Soap
    {
        public static readonly XNamespace Env = "http://www.w3.org/2003/05/soap-envelope";
        public static readonly XNamespace TdsNs = "http://www.onvif.org/ver10/device/wsdl";
        public static readonly XNamespace TrtNs = "http://www.onvif.org/ver10/media/wsdl";
        public static readonly XNamespace TtNs = "http://www.onvif.org/ver10/schema";
        private static readonly XNamespace Wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        private static readonly XNamespace Wsu = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
        public const string Tds = "http://www.onvif.org/ver10/device/wsdl";
        public const string Trt = "http://www.onvif.org/ver10/media/wsdl";

        /// <summary>Sends the request body to the service and returns the response's body.</summary>
        public static XElement Call(Uri service, NetworkCredential credentials, string contract, XElement body)
        {
            var envelope = new XElement(Env + "Envelope",
                new XAttribute(XNamespace.Xmlns + "s", Env.NamespaceName),
                new XElement(Env + "Header", Security(credentials)),
                new XElement(Env + "Body", body));
            var request = (HttpWebRequest)WebRequest.Create(service);
            request.Method = "POST";
            request.Timeout = 10000;
            request.ContentType = $"application/soap+xml; charset=utf-8; action=\"{contract}/{body.Name.LocalName}\"";
            var bytes = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            using (var stream = request.GetRequestStream())
                stream.Write(bytes, 0, bytes.Length);
            try
            {
                using (var response = request.GetResponse())
                using (var stream = response.GetResponseStream())
                    return XDocument.Load(stream).Root.Element(Env + "Body");
            }
            catch (WebException e) when (e.Response is HttpWebResponse)
            {
                throw new ProtocolException($"The device answered {(int)((HttpWebResponse)e.Response).StatusCode} to {body.Name.LocalName}", e);
            }
        }

        /// <summary>A WS-Security UsernameToken with the password digest, or nothing without a user.</summary>
        private static XElement Security(NetworkCredential credentials)
        {
            if (string.IsNullOrEmpty(credentials?.UserName))
                return null;
            var nonce = new byte[16];
            using (var random = RandomNumberGenerator.Create())
                random.GetBytes(nonce);
            var created = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ");
            byte[] digest;
            using (var sha1 = SHA1.Create())
                digest = sha1.ComputeHash(nonce.Concat(Encoding.UTF8.GetBytes(created + credentials.Password)).ToArray());
            return new XElement(Wsse + "Security", new XAttribute(Env + "mustUnderstand", "1"),
                new XElement(Wsse + "UsernameToken",
                    new XElement(Wsse + "Username", credentials.UserName),
                    new XElement(Wsse + "Password",
                        new XAttribute("Type", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordDigest"),
                        Convert.ToBase64String(digest)),
                    new XElement(Wsse + "Nonce",
                        new XAttribute("EncodingType", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary"),
                        Convert.ToBase64String(nonce)),
                    new XElement(Wsu + "Created", created)));
        }
    }
}

namespace onvif.utils
{
    using odm.core;

    /// <summary>Fetches a profile's snapshot through a session.</summary>
    public class OdmSession
    {
        private readonly INvtSession _session;

        public OdmSession(INvtSession session)
        {
            _session = session;
        }

        /// <summary>The profile's snapshot image, read whole into memory.</summary>
        public async Task<Stream> GetSnapshot(string profileToken)
        {
            var uri = await _session.GetSnapshotUri(profileToken);
            var request = (HttpWebRequest)WebRequest.Create(uri.uri);
            request.Timeout = 10000;
            if (!string.IsNullOrEmpty(_session.credentials?.UserName))
                request.Credentials = _session.credentials;
            using (var response = await request.GetResponseAsync())
            using (var stream = response.GetResponseStream())
            {
                var copy = new MemoryStream();
                await stream.CopyToAsync(copy);
                copy.Position = 0;
                return copy;
            }
        }
    }

    /// <summary>Reads the ONVIF scopes a device announces.</summary>
    public static class ScopeHelper
    {
        public static string GetName(System.Collections.Generic.IEnumerable<string> scopes) => Scope(scopes, "name");

        public static string GetLocation(System.Collections.Generic.IEnumerable<string> scopes) => Scope(scopes, "location");

        /// <summary>The unescaped value of the first onvif://www.onvif.org/{kind}/ scope, or null.</summary>
        private static string Scope(System.Collections.Generic.IEnumerable<string> scopes, string kind)
        {
            var prefix = $"onvif://www.onvif.org/{kind}/";
            var scope = scopes?.FirstOrDefault(s => s.StartsWith(prefix, StringComparison.OrdinalIgnoreCase));
            return scope == null ? null : Uri.UnescapeDataString(scope.Substring(prefix.Length));
        }
    }
}
