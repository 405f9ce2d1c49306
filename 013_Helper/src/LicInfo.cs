using System.Runtime.Serialization;

namespace Helper
{
    /// <summary>
    /// A licence as stored on disk: the decrypted licence text and the version of its file format.
    /// </summary>
    public class LicInfo
    {
        public LicInfo(string raw, int version)
        {
            RowLicense = raw;
            Version = version;
        }

        public string RowLicense { get; }

        public int Version { get; }
    }

    /// <summary>
    /// The first licence file format: JSON holding the user's name.
    /// </summary>
    [DataContract]
    public class LicInfoLegacy
    {
        [DataMember]
        public string username;
    }
}
