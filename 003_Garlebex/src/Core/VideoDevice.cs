using System;
using System.Xml.Serialization;

namespace Garlebex.Core
{
    /// <summary>
    /// A video source: a camera (ONVIF, RTSP or web camera), a file or a folder of files. Kept in
    /// the program's config.
    /// </summary>
    public class VideoDevice : ICloneable
    {
        public enum Type
        {
            Unknown,
            Webcam,
            Onvif,
            Manual,
            ManualOnvif,
            File,
            Folder,
        }

        /// <summary>How an RTSP stream is carried.</summary>
        public enum StreamType
        {
            Auto,
            UDP,
            TCP,
            UDP_MULTICAST,
            HTTP,
            RTPUnicast,
        }

        public enum StreamFormat
        {
            Auto,
            MJPEG,
        }

        public string Name { get; set; }

        public Type type { get; set; }

        /// <summary>The device's address (an ONVIF service, a manual stream's URI).</summary>
        public string UriString { get; set; }

        [XmlIgnore]
        public Uri Uri
        {
            get { return string.IsNullOrEmpty(UriString) ? null : new Uri(UriString); }
            set { UriString = value?.ToString(); }
        }

        /// <summary>What is played: the stream URI, the file or folder path, or the web camera's device path.</summary>
        public string streamUri { get; set; }

        public string profileToken { get; set; }

        public string profileName { get; set; }

        public StreamType streamType { get; set; }

        public StreamFormat streamFormat { get; set; }

        public Credentials Credential { get; set; } = new Credentials();

        public bool realtimeVideo { get; set; } = true;

        public bool HardwareDecoding { get; set; }

        public bool ReduceFrameSize { get; set; }

        public int ReducedFrameWidthPx { get; set; } = 640;

        public Resolution[] AvailableResolutions { get; set; }

        public Resolution SelectedResolution { get; set; }

        /// <summary>The picture shown in the device lists (a WPF image); not kept in the config.</summary>
        [XmlIgnore]
        public object PreviewBmp { get; set; }

        public object Clone()
        {
            var clone = (VideoDevice)MemberwiseClone();
            clone.Credential = Credential == null ? null : new Credentials { Username = Credential.Username, Password = Credential.Password };
            return clone;
        }
    }

    public class Credentials
    {
        public string Username { get; set; }

        public string Password { get; set; }
    }

    /// <summary>A frame size; equal when width and height are.</summary>
    public class Resolution
    {
        public int Width { get; set; }

        public int Height { get; set; }

        /// <summary>The resolution whose width is nearest the given one, or null for none.</summary>
        public static Resolution NearestToWidth(Resolution[] resolutions, int width) => Nearest(resolutions, r => Math.Abs(r.Width - width));

        /// <summary>The resolution whose height is nearest 480 lines, or null for none.</summary>
        public static Resolution NearestTo480p(Resolution[] resolutions) => Nearest(resolutions, r => Math.Abs(r.Height - 480));

        /// <summary>The first resolution with the smallest distance, or null for none.</summary>
        private static Resolution Nearest(Resolution[] resolutions, Func<Resolution, int> distance)
        {
            Resolution nearest = null;
            foreach (var resolution in resolutions ?? new Resolution[0])
                if (nearest == null || distance(resolution) < distance(nearest))
                    nearest = resolution;
            return nearest;
        }

        public override bool Equals(object obj) => obj is Resolution other && other.Width == Width && other.Height == Height;

        public override int GetHashCode() => Width * 397 ^ Height;

        public static bool operator ==(Resolution a, Resolution b) => a?.Equals(b) ?? ReferenceEquals(b, null);

        public static bool operator !=(Resolution a, Resolution b) => !(a == b);

        public override string ToString() => $"{Width}x{Height}";
    }
}
