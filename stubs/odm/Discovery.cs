// Stand-in for the ONVIF client library's device discovery (odm.core.NvtManager): WS-Discovery
// (April 2005, SOAP 1.2) over UDP. A Probe for NetworkVideoTransmitter goes to the discovery
// endpoint; the ProbeMatches, Hello and Bye messages that come back announce and remove devices. The endpoint is the
// WS-Discovery multicast group unless the app setting or environment variable
// OnvifDiscoveryEndpoint (host:port) names another, such as a device on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using System.ServiceModel.Channels;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace odm.core
{
    public class NodeIdentity
    {
        public IEnumerable<Uri> scopes { get; internal set; }

        public Uri[] uris { get; internal set; }

        public string endpointReference { get; internal set; }
    }

    public interface INvtNode
    {
        NodeIdentity identity { get; }

        /// <summary>Calls the handler when the device says Bye; disposing the result stops that.</summary>
        IDisposable RegisterRemovalHandler(Action handler);
    }

    public interface INvtManager
    {
        IObservable<INvtNode> Observe();

        void Discover(TimeSpan duration);
    }

    public class NvtManager : INvtManager
    {
        private static readonly XNamespace Env = "http://www.w3.org/2003/05/soap-envelope";
        private static readonly XNamespace Wsa = "http://schemas.xmlsoap.org/ws/2004/08/addressing";
        private static readonly XNamespace Wsd = "http://schemas.xmlsoap.org/ws/2005/04/discovery";
        private const string Multicast = "239.255.255.250:3702";

        private readonly Subject<INvtNode> _nodes = new Subject<INvtNode>();
        private readonly Dictionary<string, Node> _known = new Dictionary<string, Node>();

        public IObservable<INvtNode> Observe() => _nodes;

        /// <summary>Probes, then reports the devices that answer or announce themselves during the given time.</summary>
        public void Discover(TimeSpan duration)
        {
            var target = Endpoint();
            var client = new UdpClient(new IPEndPoint(IPAddress.Any, 0));
            var probe = Encoding.UTF8.GetBytes(ProbeMessage());
            client.Send(probe, probe.Length, target);
            var until = DateTime.UtcNow + duration;
            Task.Run(async () =>
            {
                using (client)
                {
                    while (DateTime.UtcNow < until)
                    {
                        var receive = client.ReceiveAsync();
                        if (await Task.WhenAny(receive, Task.Delay(until - DateTime.UtcNow)) != receive)
                            break;
                        try
                        {
                            Handle(XDocument.Parse(Encoding.UTF8.GetString(receive.Result.Buffer)));
                        }
                        catch (Exception)
                        {
                            // Not a discovery message.
                        }
                    }
                }
            });
        }

        private static IPEndPoint Endpoint()
        {
            var setting = ConfigurationManager.AppSettings["OnvifDiscoveryEndpoint"] ?? Environment.GetEnvironmentVariable("OnvifDiscoveryEndpoint");
            var parts = (string.IsNullOrEmpty(setting) ? Multicast : setting).Split(':');
            return new IPEndPoint(IPAddress.Parse(parts[0]), int.Parse(parts[1]));
        }

        private static string ProbeMessage()
        {
            XNamespace dn = "http://www.onvif.org/ver10/network/wsdl";
            return new XElement(Env + "Envelope",
                new XAttribute(XNamespace.Xmlns + "s", Env.NamespaceName),
                new XAttribute(XNamespace.Xmlns + "a", Wsa.NamespaceName),
                new XAttribute(XNamespace.Xmlns + "d", Wsd.NamespaceName),
                new XAttribute(XNamespace.Xmlns + "dn", dn.NamespaceName),
                new XElement(Env + "Header",
                    new XElement(Wsa + "Action", new XAttribute(Env + "mustUnderstand", "1"), "http://schemas.xmlsoap.org/ws/2005/04/discovery/Probe"),
                    new XElement(Wsa + "MessageID", "uuid:" + Guid.NewGuid()),
                    new XElement(Wsa + "ReplyTo", new XElement(Wsa + "Address", "http://schemas.xmlsoap.org/ws/2004/08/addressing/role/anonymous")),
                    new XElement(Wsa + "To", new XAttribute(Env + "mustUnderstand", "1"), "urn:schemas-xmlsoap-org:ws:2005:04:discovery")),
                new XElement(Env + "Body",
                    new XElement(Wsd + "Probe", new XElement(Wsd + "Types", "dn:NetworkVideoTransmitter")))).ToString(SaveOptions.DisableFormatting);
        }

        private void Handle(XDocument message)
        {
            var body = message.Root.Element(Env + "Body");
            foreach (var match in body.Descendants(Wsd + "ProbeMatch").Concat(body.Elements(Wsd + "Hello")))
            {
                var reference = match.Element(Wsa + "EndpointReference")?.Element(Wsa + "Address")?.Value?.Trim();
                if (string.IsNullOrEmpty(reference))
                    continue;
                Node node;
                lock (_known)
                {
                    if (_known.ContainsKey(reference))
                        continue;
                    node = new Node(new NodeIdentity
                    {
                        endpointReference = reference,
                        scopes = List(match.Element(Wsd + "Scopes")).Select(s => new Uri(s)).ToArray(),
                        uris = List(match.Element(Wsd + "XAddrs")).Select(s => new Uri(s)).ToArray(),
                    });
                    _known[reference] = node;
                }
                _nodes.OnNext(node);
            }
            foreach (var bye in body.Elements(Wsd + "Bye"))
            {
                var reference = bye.Element(Wsa + "EndpointReference")?.Element(Wsa + "Address")?.Value?.Trim();
                Node node;
                lock (_known)
                {
                    if (reference == null || !_known.TryGetValue(reference, out node))
                        continue;
                    _known.Remove(reference);
                }
                node.Remove();
            }
        }

        private static IEnumerable<string> List(XElement element)
        {
            return (element?.Value ?? "").Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private class Node : INvtNode
        {
            private readonly List<Action> _handlers = new List<Action>();

            public Node(NodeIdentity identity)
            {
                this.identity = identity;
            }

            public NodeIdentity identity { get; }

            public IDisposable RegisterRemovalHandler(Action handler)
            {
                lock (_handlers)
                    _handlers.Add(handler);
                return Disposable.Create(() =>
                {
                    lock (_handlers)
                        _handlers.Remove(handler);
                });
            }

            public void Remove()
            {
                Action[] handlers;
                lock (_handlers)
                    handlers = _handlers.ToArray();
                foreach (var handler in handlers)
                    handler();
            }
        }
    }
}

namespace onvif
{
    /// <summary>
    /// Marks a discovery binding as multicast, so that its channel does not answer the messages
    /// it receives on the group.
    /// </summary>
    public class MulticastCapabilitiesBindingElement : BindingElement, IBindingMulticastCapabilities
    {
        public MulticastCapabilitiesBindingElement(bool multicastDiscovery)
        {
            IsMulticast = multicastDiscovery;
        }

        public bool IsMulticast { get; }

        public override BindingElement Clone() => new MulticastCapabilitiesBindingElement(IsMulticast);

        public override T GetProperty<T>(BindingContext context)
        {
            if (typeof(T) == typeof(IBindingMulticastCapabilities))
                return (T)(object)this;
            return context.GetInnerProperty<T>();
        }
    }
}
