/*
 * Wraps a discovered ONVIF node with its name, location, addresses and device-type flags. When the
 * node is a transmitter or an encoder, it loads it once as an NvtDeviceModel. NodeChangedEventArgs
 * carries such a node in discovery events.
 */
using INvtNode = odm.core.INvtNode;
using System;
using System.Threading.Tasks;
using Profile = onvif.services.Profile;
using System.Linq;
using System.Net;
using ScopeHelper = onvif.utils.ScopeHelper;

namespace Garlebex.Core.Discovery
{
    

    public class NodeChangedEventArgs
    {
        public readonly OnvifNode node;

        public NodeChangedEventArgs(OnvifNode node)
        {
            this.node = node;
        }
    }

    public class OnvifNode
    {
        public enum DeviceType
        {
            /// <summary>
            /// Each member is a distinct bit, so a node's types fit together in one int and are
            /// tested with a mask.
            /// </summary>
            NVT = 1 << 4,
            NVD = 1 << 8,
            NVA = 1 << 12,
            NVS = 1 << 16,
            NVE = 1 << 20
        }

        public OnvifNode(INvtNode inode)
        {
            var scopes = inode.identity.scopes.Select(sc => sc.AbsoluteUri);
            this.name = ScopeHelper.GetName(scopes);
            this.location = ScopeHelper.GetLocation(scopes);
            this.uris = inode.identity.uris;
            // Each check adds a different bit at most once, so += works as a bitwise OR. For
            // example, the scopes /type/Network_Video_Transmitter and /type/video_encoder give 16
            // + 1048576, for which IsOfType(NVT) is true.
            if (inode.identity.scopes.Any(p => p.LocalPath == "/type/Network_Video_Transmitter"))
                _type += (int)DeviceType.NVT;
            if (inode.identity.scopes.Any(p => p.LocalPath == "/type/Network_Video_Analytics"))
                _type += (int)DeviceType.NVA;
            if (inode.identity.scopes.Any(p => p.LocalPath == "/type/Network_Video_Display"))
                _type += (int)DeviceType.NVD;
            if (inode.identity.scopes.Any(p => p.LocalPath == "/type/Network_Video_Storage"))
                _type += (int)DeviceType.NVS;
            if (inode.identity.scopes.Any(p => p.LocalPath == "/type/video_encoder"))
                _type += (int)DeviceType.NVE;
        }

        public bool IsOfType(DeviceType dtype)
        {
            return (_type & (int)dtype) != 0;
        }

        int _type;
        
        public string name { get; protected set; }
        public string location { get; protected set; }
        public Uri[] uris { get; protected set; }
        /// <summary>
        /// Null uris give an empty array, and several URIs on one host yield that host once.
        /// </summary>
        public string[] ipAddresses { get { return (uris??new Uri[0]).Select(u => u.Host).Distinct().ToArray(); } }

        public async Task<NvtDeviceModel> LoadAsNvt(NetworkCredential account)
        {
            // The combined mask matches when either bit is set; other nodes get null. The model is
            // created once and cached, so later calls return it and ignore the account passed.
            const DeviceType dt = DeviceType.NVT | DeviceType.NVE;
            if(nvt == null && IsOfType(dt))
                nvt = await NvtDeviceModel.Create(name, uris, account);
            return nvt;
        }

        NvtDeviceModel nvt;
    }
}
