// A stand-in ONVIF camera (a device, not this project's code) for tests and runs: a small SOAP 1.2
// server on 127.0.0.1 answering GetDeviceInformation, GetCapabilities, GetProfiles, GetStreamUri
// and GetSnapshotUri from the data it is started with, serving the snapshot, and refusing a
// request without the right WS-Security username token with the ONVIF NotAuthorized fault; and a
// WS-Discovery responder on loopback that answers a Probe with a ProbeMatch.
// Run alone: FakeOnvifDevice.exe <http port> <discovery port> [user password].
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;

public sealed class FakeOnvifDevice : IDisposable
{
    private static readonly XNamespace Env = "http://www.w3.org/2003/05/soap-envelope";
    private static readonly XNamespace Tds = "http://www.onvif.org/ver10/device/wsdl";
    private static readonly XNamespace Trt = "http://www.onvif.org/ver10/media/wsdl";
    private static readonly XNamespace Tt = "http://www.onvif.org/ver10/schema";
    private static readonly XNamespace Ter = "http://www.onvif.org/ver10/error";
    private static readonly XNamespace Wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
    private static readonly XNamespace Wsu = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
    private static readonly XNamespace Wsa = "http://schemas.xmlsoap.org/ws/2004/08/addressing";
    private static readonly XNamespace Wsd = "http://schemas.xmlsoap.org/ws/2005/04/discovery";

    private readonly HttpListener _http = new HttpListener();
    private readonly UdpClient _discovery;
    private readonly CancellationTokenSource _stop = new CancellationTokenSource();

    public string Name { get; set; } = "FakeCam";
    public string Location { get; set; } = "Lab Desk";
    public string User { get; set; }
    public string Password { get; set; }
    public byte[] Snapshot { get; set; } = Encoding.ASCII.GetBytes("not really a JPEG");
    public string EndpointReference { get; } = "urn:uuid:" + Guid.NewGuid();
    public int HttpPort { get; }
    public int DiscoveryPort { get; }
    public string DeviceService => $"http://127.0.0.1:{HttpPort}/onvif/device_service";

    /// <summary>The profiles: token, name, source, encoding, width, height.</summary>
    public (string token, string name, string source, string encoding, int width, int height)[] Profiles { get; set; } =
    {
        ("main", "Main", "video0", "H264", 1920, 1080),
        ("sub", "Sub", "video0", "H264", 640, 360),
        ("jpeg", "Jpeg", "video0", "JPEG", 640, 360),
    };

    public FakeOnvifDevice(int httpPort = 0, int discoveryPort = 0)
    {
        HttpPort = httpPort != 0 ? httpPort : FreePort();
        _http.Prefixes.Add($"http://127.0.0.1:{HttpPort}/");
        _http.Start();
        // Listens by unicast on a loopback port, rather than joining the WS-Discovery multicast
        // group on port 3702 that real devices listen on.
        _discovery = new UdpClient(new IPEndPoint(IPAddress.Loopback, discoveryPort));
        DiscoveryPort = ((IPEndPoint)_discovery.Client.LocalEndPoint).Port;
        Task.Run(ServeHttp);
        Task.Run(ServeDiscovery);
    }

    public static void Main(string[] args)
    {
        using (var device = new FakeOnvifDevice(int.Parse(args[0]), int.Parse(args[1])) { User = args.ElementAtOrDefault(2), Password = args.ElementAtOrDefault(3) })
        {
            Console.WriteLine($"{device.DeviceService}, discovery on 127.0.0.1:{device.DiscoveryPort}; Enter stops it");
            Console.ReadLine();
        }
    }

    private static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    private async Task ServeHttp()
    {
        while (!_stop.IsCancellationRequested)
        {
            HttpListenerContext context;
            try
            {
                context = await _http.GetContextAsync();
            }
            catch (Exception)
            {
                return;
            }
            try
            {
                Answer(context);
            }
            catch (Exception e)
            {
                Reply(context, 500, Fault("Receiver", "Action", e.Message));
            }
        }
    }

    private void Answer(HttpListenerContext context)
    {
        if (context.Request.Url.AbsolutePath == "/snapshot.jpg")
        {
            context.Response.ContentType = "image/jpeg";
            context.Response.OutputStream.Write(Snapshot, 0, Snapshot.Length);
            context.Response.Close();
            return;
        }
        var request = XDocument.Load(context.Request.InputStream).Root;
        var body = request.Element(Env + "Body").Elements().First();
        if (!Authorized(request.Element(Env + "Header")))
        {
            Reply(context, 400, Fault("Sender", "NotAuthorized", "Sender not authorized"));
            return;
        }
        XElement answer;
        switch (body.Name.LocalName)
        {
            case "GetDeviceInformation":
                // Manufacturer, firmware version, serial number and hardware id are fixed values;
                // only Model comes from Name.
                answer = new XElement(Tds + "GetDeviceInformationResponse",
                    new XElement(Tds + "Manufacturer", "Fake"), new XElement(Tds + "Model", Name),
                    new XElement(Tds + "FirmwareVersion", "1.0"), new XElement(Tds + "SerialNumber", "1"), new XElement(Tds + "HardwareId", "1"));
                break;
            // Any Category asked for in the request is ignored: both the Device and the Media
            // addresses are returned every time.
            case "GetCapabilities":
                answer = new XElement(Tds + "GetCapabilitiesResponse", new XElement(Tds + "Capabilities",
                    new XElement(Tt + "Device", new XElement(Tt + "XAddr", DeviceService)),
                    new XElement(Tt + "Media", new XElement(Tt + "XAddr", $"http://127.0.0.1:{HttpPort}/onvif/media_service"))));
                break;
            case "GetProfiles":
                answer = new XElement(Trt + "GetProfilesResponse", Profiles.Select(p =>
                    new XElement(Trt + "Profiles", new XAttribute("token", p.token),
                        new XElement(Tt + "Name", p.name),
                        new XElement(Tt + "VideoSourceConfiguration", new XAttribute("token", "vsc_" + p.source), new XElement(Tt + "SourceToken", p.source)),
                        new XElement(Tt + "VideoEncoderConfiguration", new XAttribute("token", "vec_" + p.token),
                            new XElement(Tt + "Encoding", p.encoding),
                            new XElement(Tt + "Resolution", new XElement(Tt + "Width", p.width), new XElement(Tt + "Height", p.height))))));
                break;
            case "GetStreamUri":
                // Nothing in this class serves RTSP, so the stream address on port 8554 answers
                // only if some other server listens there.
                answer = MediaUri("GetStreamUriResponse", $"rtsp://127.0.0.1:8554/stream1?profile={Token(body)}");
                break;
            case "GetSnapshotUri":
                answer = MediaUri("GetSnapshotUriResponse", $"http://127.0.0.1:{HttpPort}/snapshot.jpg?profile={Token(body)}");
                break;
            default:
                Reply(context, 400, Fault("Receiver", "ActionNotSupported", "Optional Action Not Implemented"));
                return;
        }
        Reply(context, 200, answer);
    }

    private static string Token(XElement body) => body.Element(Trt + "ProfileToken")?.Value;

    private static XElement MediaUri(string response, string uri) =>
        new XElement(Trt + response, new XElement(Trt + "MediaUri", new XElement(Tt + "Uri", uri),
            new XElement(Tt + "InvalidAfterConnect", "false"), new XElement(Tt + "InvalidAfterReboot", "false"), new XElement(Tt + "Timeout", "PT0S")));

    /// <summary>True without a user set, or with a username token whose digest matches the password.</summary>
    private bool Authorized(XElement header)
    {
        // The digest follows the WS-Security UsernameToken profile, Base64(SHA-1(nonce bytes +
        // Created + password)). Unlike that profile's guidance for a real device, this check does
        // not compare Created with the clock and does not track nonces already used.
        if (string.IsNullOrEmpty(User))
            return true;
        var token = header?.Element(Wsse + "Security")?.Element(Wsse + "UsernameToken");
        if (token == null || token.Element(Wsse + "Username")?.Value != User)
            return false;
        var nonce = Convert.FromBase64String(token.Element(Wsse + "Nonce")?.Value ?? "");
        var created = token.Element(Wsu + "Created")?.Value ?? "";
        using (var sha1 = SHA1.Create())
        {
            var digest = Convert.ToBase64String(sha1.ComputeHash(nonce.Concat(Encoding.UTF8.GetBytes(created + Password)).ToArray()));
            return digest == token.Element(Wsse + "Password")?.Value;
        }
    }

    private static XElement Fault(string code, string subcode, string reason) =>
        new XElement(Env + "Fault",
            new XElement(Env + "Code", new XElement(Env + "Value", "s:" + code),
                new XElement(Env + "Subcode", new XElement(Env + "Value", "ter:" + subcode))),
            new XElement(Env + "Reason", new XElement(Env + "Text", new XAttribute(XNamespace.Xml + "lang", "en"), reason)));

    private static void Reply(HttpListenerContext context, int status, XElement body)
    {
        var envelope = new XElement(Env + "Envelope",
            new XAttribute(XNamespace.Xmlns + "s", Env.NamespaceName),
            new XAttribute(XNamespace.Xmlns + "ter", Ter.NamespaceName),
            new XElement(Env + "Body", body));
        var bytes = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
        context.Response.StatusCode = status;
        context.Response.ContentType = "application/soap+xml; charset=utf-8";
        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        context.Response.Close();
    }

    private async Task ServeDiscovery()
    {
        while (!_stop.IsCancellationRequested)
        {
            UdpReceiveResult received;
            try
            {
                received = await _discovery.ReceiveAsync();
            }
            catch (Exception)
            {
                return;
            }
            try
            {
                var probe = XDocument.Parse(Encoding.UTF8.GetString(received.Buffer)).Root;
                if (probe.Element(Env + "Body")?.Element(Wsd + "Probe") == null)
                    continue;
                // Every Probe gets a ProbeMatch, whatever Types or Scopes it asks for; a
                // WS-Discovery target answers only the probes it matches.
                var reply = Encoding.UTF8.GetBytes(ProbeMatch(probe.Element(Env + "Header")?.Element(Wsa + "MessageID")?.Value));
                await _discovery.SendAsync(reply, reply.Length, received.RemoteEndPoint);
            }
            catch (Exception)
            {
                // Not a probe.
            }
        }
    }

    private string ProbeMatch(string relatesTo)
    {
        XNamespace dn = "http://www.onvif.org/ver10/network/wsdl";
        var scopes = string.Join(" ", "onvif://www.onvif.org/type/Network_Video_Transmitter", "onvif://www.onvif.org/type/video_encoder",
            "onvif://www.onvif.org/name/" + Uri.EscapeDataString(Name), "onvif://www.onvif.org/location/" + Uri.EscapeDataString(Location));
        return new XElement(Env + "Envelope",
            new XAttribute(XNamespace.Xmlns + "s", Env.NamespaceName), new XAttribute(XNamespace.Xmlns + "a", Wsa.NamespaceName),
            new XAttribute(XNamespace.Xmlns + "d", Wsd.NamespaceName), new XAttribute(XNamespace.Xmlns + "dn", dn.NamespaceName),
            new XElement(Env + "Header",
                new XElement(Wsa + "Action", "http://schemas.xmlsoap.org/ws/2005/04/discovery/ProbeMatches"),
                new XElement(Wsa + "MessageID", "uuid:" + Guid.NewGuid()),
                new XElement(Wsa + "RelatesTo", relatesTo),
                new XElement(Wsa + "To", "http://schemas.xmlsoap.org/ws/2004/08/addressing/role/anonymous")),
            new XElement(Env + "Body", new XElement(Wsd + "ProbeMatches", new XElement(Wsd + "ProbeMatch",
                new XElement(Wsa + "EndpointReference", new XElement(Wsa + "Address", EndpointReference)),
                new XElement(Wsd + "Types", "dn:NetworkVideoTransmitter"),
                new XElement(Wsd + "Scopes", scopes),
                new XElement(Wsd + "XAddrs", DeviceService),
                new XElement(Wsd + "MetadataVersion", 1))))).ToString(SaveOptions.DisableFormatting);
    }

    public void Dispose()
    {
        _stop.Cancel();
        _http.Close();
        _discovery.Dispose();
    }
}
