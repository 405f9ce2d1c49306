// Stand-in for the ONVIF client library's schema types (onvif.services): only the types and
// members the main program uses, with the ONVIF media schema's (tt) meaning.
namespace onvif.services
{
    public enum VideoEncoding
    {
        JPEG,
        MPEG4,
        H264,
    }

    public enum StreamType
    {
        RTPUnicast,
        RTPMulticast,
    }

    public enum TransportProtocol
    {
        UDP,
        TCP,
        RTSP,
        HTTP,
    }

    public class VideoResolution
    {
        public int width;
        public int height;
    }

    public class VideoSourceConfiguration
    {
        public string token;
        public string sourceToken;
    }

    public class VideoEncoderConfiguration
    {
        public string token;
        public VideoEncoding encoding;
        public VideoResolution resolution;
    }

    public class Profile
    {
        public string token;
        public string name;
        public VideoSourceConfiguration videoSourceConfiguration;
        public VideoEncoderConfiguration videoEncoderConfiguration;
    }

    public class Transport
    {
        public TransportProtocol protocol;
        public Transport tunnel;
    }

    public class StreamSetup
    {
        public StreamType stream;
        public Transport transport;
    }

    public class MediaUri
    {
        public string uri;
    }
}
