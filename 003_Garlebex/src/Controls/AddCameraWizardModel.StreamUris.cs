using System;
using System.Linq;
using Garlebex.NetworkUtilities;

namespace Garlebex.Controls {
    /// <summary>
    /// A stream address the wizard offers; IsBroken is null until it has been checked.
    /// </summary>
    public class UriInfo {
        public UriInfo(Uri uri) {
            Uri = uri;
        }

        public Uri Uri { get; }

        public bool? IsBroken { get; set; }
    }

    public partial class AddCameraWizardModel {
        /// <summary>
        /// Builds the distinct stream addresses of the patterns for the current address, channel,
        /// credentials and size (a pattern that can't be filled is skipped), offers them, then
        /// checks them all in the background to mark the broken ones.
        /// </summary>
        private void OnStreamUriPatternsChanged(IStreamUriPattern[] streamUriPatterns) {
            var uris = streamUriPatterns
                .Select(pattern => {
                    try {
                        return pattern.ToUri(_ipAddressSubject.Value, _channelSubject.Value, _usernameSubject.Value,
                            _passwordSubject.Value, _widthSubject.Value, _heightSubject.Value);
                    } catch (Exception) {
                        return null;
                    }
                })
                .Where(uri => uri != null)
                .Distinct()
                .ToArray();

            SetStreamUris(uris.Select(uri => new UriInfo(uri)).ToArray());
            OnStreamUrisChanged(uris);

            var username = _usernameSubject.Value;
            var password = _passwordSubject.Value;
            _checkStreamUrisDisposable.Disposable =
                Garlebex.NetworkUtilities.ObservableExtensions.Start(ct =>
                        uris.AsParallel().AsOrdered()
                            .Select(uri => {
                                var answers = VideoStreamHelper.CheckUri(uri, username, password, ct);
                                return new UriInfo(uri) { IsBroken = answers.HasValue ? !answers.Value : (bool?)null };
                            })
                            .ToArray())
                    .Subscribe(SetStreamUris, AppLogger.BasicError);
        }
    }
}
