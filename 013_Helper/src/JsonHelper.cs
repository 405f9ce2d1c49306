/*
 * Defines data-contract types for request and response JSON, where each marked field name becomes
 * a JSON key. LiResponse converts itself to a JSON string and builds an instance back from one,
 * using DataContractJsonSerializer in both directions.
 */
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace Helper
{
    [System.Runtime.Serialization.DataContract]
    public class LiRequest
    {
        [System.Runtime.Serialization.DataMember]
        public string username;
        [System.Runtime.Serialization.DataMember]
        public string password;
        [System.Runtime.Serialization.DataMember]
        public string machineData;
        [System.Runtime.Serialization.DataMember]
        public string version;
    }

    [System.Runtime.Serialization.DataContract]
    public class InfRequest
    {
        [System.Runtime.Serialization.DataMember]
        public string username;
        [System.Runtime.Serialization.DataMember]
        public string info;
    }

    [System.Runtime.Serialization.DataContract]
    public class DatRequest
    {
        [System.Runtime.Serialization.DataMember]
        public string username;
        [System.Runtime.Serialization.DataMember]
        public string password;
    }

    [System.Runtime.Serialization.DataContract]
    public class LiResponse
    {
        [System.Runtime.Serialization.DataMember] public string signature = "";
        [System.Runtime.Serialization.DataMember] public string pkey = "";
        [System.Runtime.Serialization.DataMember] public string owner = "";
        [System.Runtime.Serialization.DataMember] public string username = "";
        [System.Runtime.Serialization.DataMember] public int channels;

        public override string ToString()
        {
            var serializer = new DataContractJsonSerializer(typeof(LiResponse));

            using (var ms = new MemoryStream())
            {
                serializer.WriteObject(ms, this);
                // Writing leaves the stream at its end, so the position is rewound before the
                // reader can see the JSON.
                ms.Position = 0;
                // StreamReader defaults to UTF-8, which matches the serializer's default output
                // encoding.
                return new StreamReader(ms).ReadToEnd();
            }
        }

        public static LiResponse FromString(string str)
        {
            LiResponse ret = null;
            var serializer = new DataContractJsonSerializer(typeof(LiResponse));
            // A null string becomes empty, so GetBytes is never handed null; the serializer still
            // has to parse that empty text.
            using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(str ?? "")))
            {
                // The as cast returns null instead of throwing when the result is not a
                // LiResponse.
                ret = serializer.ReadObject(ms) as LiResponse;
            }
            return ret;
        }
    }
}
