/*
 * Request payload for the data contract serializers. Only email, id, hash and options are marked
 * DataMember. The nested Options and ChannelsInfo classes carry no DataContract attribute, so
 * their public fields are all serialised by the default rules for such types.
 */
using System.Runtime.Serialization;

namespace Garlebex.Core.PingService
{
    [DataContract]
    class PingRequest
    {
        [DataMember]
        public string email;
        [DataMember]
        public string id;
        [DataMember]
        public string hash;
        [DataMember]
        public Options options;

        /// <summary>
        /// Members take the default values Camera 0, File 1 and Folder 2.
        /// </summary>
        public enum ChannelType
        {
            Camera,
            File,
            Folder
        }

        public class Options
        {
            public string is64;
            public string machineName;
            public string osVer;
            public string domainName;
            public string userName;
            public string version;
            public string productVersion;
            public string brand;
            public string posixTimezone;
            public int memory;
            public ChannelsInfo[] channels;
            public string[] cpu;
            public string bios;
        }
        public class ChannelsInfo
        {
            public string name;
            public string id;
            public int type;
            public string profileToken;
            public bool recording;
            public bool useHardware;
        }
    }
}
