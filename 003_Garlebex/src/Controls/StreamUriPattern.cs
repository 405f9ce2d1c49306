using System;
using System.Linq;
using System.Text;
using utils;

namespace Garlebex.Controls
{
    /// <summary>
    /// Holds one camera model's stream address template and builds concrete URIs from it. The
    /// constructor checks and trims the manufacturer, model, scheme prefix, optional path template
    /// and optional port. ToUri joins prefix, host, port and path, then replaces the bracketed
    /// placeholders with the caller's values. The Is…Required properties report which placeholders
    /// the path template contains, so callers know which values to ask for.
    /// </summary>
    public class StreamUriPattern : IStreamUriPattern
    {
        private readonly string _manufacturer;
        private readonly string _model;
        private readonly string _prefix;
        private readonly StreamUriPatternType _streamType;
        private readonly string _rightPart;
        /// <summary>
        /// Null means no port is written into the URI.
        /// </summary>
        private readonly int? _port; // nullable!

        public StreamUriPattern(string manufacturer, string model, string prefix, StreamUriPatternType streamType, string rightPart, int? port)
        {
            if (string.IsNullOrWhiteSpace(manufacturer) && string.IsNullOrWhiteSpace(model))
                throw new ArgumentException("manufacturer and model");
            if (string.IsNullOrWhiteSpace(prefix))
                throw new ArgumentException("prefix");
            // A port, when given, must be between 1 and 65535.
            if (port != null && (port <= 0 || port >= 65536))
                throw new ArgumentOutOfRangeException("port");

            _manufacturer = manufacturer.Trim();
            _model = model.Trim();
            _prefix = prefix.Trim();
            _streamType = streamType;
            // A missing path becomes empty, so ToUri writes nothing after host and port.
            _rightPart = (rightPart ?? "").Trim();
            _port = port;
        }

        public string Manufacturer
        {
            get { return _manufacturer; }
        }

        public string Model
        {
            get { return _model; }
        }

        public StreamUriPatternType StreamType
        {
            get { return _streamType; }
        }

        /// <summary>
        /// Builds a display label as "Maker Model", or either part alone. For example, an empty
        /// manufacturer with model "X1" gives "X1".
        /// </summary>
        public string ToShortString()
        {
            var ret = new StringBuilder();
            if (!_manufacturer.IsNullOrEmpty())
                ret.Append(_manufacturer);
            if (!_model.IsNullOrEmpty())
            {
                if (ret.Length > 0)
                    ret.Append(" ");
                ret.Append(_model);
            }
            return ret.ToString();
        }

        public Uri ToUri(string ipAddress, string channel, string username, string password, string width, string height)
        {
            if (string.IsNullOrWhiteSpace(ipAddress))
                throw new ArgumentException("ipAddress");
            ipAddress = ipAddress.Trim();

            var ret = new StringBuilder();
            ret.Append(_prefix);
            ret.Append(ipAddress);
            if (_port != null)
                ret.Append(":" + _port.ToString());
            if (!String.IsNullOrEmpty(_rightPart))
            {
                // A separator slash is added only when the path template lacks one.
                if (!_rightPart.StartsWith("/"))
                    ret.Append("/");
                ret.Append(_rightPart);
            }
            ret
                .Replace("[CHANNEL]", channel ?? "")
                .Replace("[USERNAME]", username ?? "")
                .Replace("[PASSWORD]", password ?? "")
                .Replace("[WIDTH]", width ?? "")
                .Replace("[HEIGHT]", height ?? "");
            // The Uri constructor throws if the result is not a valid absolute URI.
            return new Uri(ret.ToString());
        }

        bool IsParamRequired(string marker)
        {
            // Only the path template is searched, so a marker in the prefix is not reported.
            return !_rightPart.IsNullOrEmpty() && (_rightPart.Contains(marker));
        }

        public bool IsChannelRequired
        {
            get { return IsParamRequired("[CHANNEL]"); }
        }

        public bool IsUsernameRequired
        {
            get { return IsParamRequired("[USERNAME]"); }
        }

        public bool IsPasswordRequired
        {
            get { return IsParamRequired("[PASSWORD]"); }
        }

        public bool IsWidthRequired
        {
            get { return IsParamRequired("[WIDTH]"); }
        }

        public bool IsHeightRequired
        {
            get { return IsParamRequired("[HEIGHT]"); }
        }
    }
}
