/*
 * Backs a wizard for adding a camera by a stream URI, keeping every input and result in a
 * BehaviorSubject so the view can read the current value or subscribe to changes. A filter string
 * is turned into a set of stream URI patterns on a background scheduler, and changes to address,
 * channel, credentials or resolution feed the same pattern handler after a short quiet period. A
 * network scan uses the ports of the current stream URIs to discover devices by ARP and publishes
 * each device list it gets. Choosing a stream URI cancels any running check, CheckUri probes the
 * chosen URI with the current credentials, and OnFinish hands the chosen URI to the discovery
 * operator.
 */
using onvif.services;
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Garlebex.Core;
using Garlebex.NetworkUtilities;

namespace Garlebex.Controls {
    public partial class AddCameraWizardModel: IDisposable {
        private readonly IStreamUriPatternsFinder _finder;
        private readonly DiscoveryOperator        _discoveryOperator;
        private readonly CompositeDisposable      _disposables = new CompositeDisposable();

        /// <summary>
        /// Each BehaviorSubject keeps one current value and replays it to every new subscriber, so
        /// the defaults set here reach the constructor's subscriptions as soon as they are made.
        /// </summary>
        private readonly BehaviorSubject<string>                            _filterSubject             = new BehaviorSubject<string>("Axis RC4010");
        private readonly BehaviorSubject<IStreamUriPattern[]>               _streamUriPatternsSubject  = new BehaviorSubject<IStreamUriPattern[]>(new IStreamUriPattern[] { });
        private readonly SerialDisposable                                   _checkStreamUrisDisposable = new SerialDisposable();
        private readonly BehaviorSubject<string>                            _ipAddressSubject          = new BehaviorSubject<string>("192.168.0.1");
        /// <summary>
        /// Holds the live scan subscription; assigning a new one disposes the old one, so at most
        /// one scan stays subscribed.
        /// </summary>
        private readonly SerialDisposable                                   _scanNetworkDisposable     = new SerialDisposable();
        private readonly BehaviorSubject<bool>                              _isScanningNetworkSubject  = new BehaviorSubject<bool>(false);
        private readonly BehaviorSubject<NetworkDeviceInfo[]>               _ipAddressesSubject        = new BehaviorSubject<NetworkDeviceInfo[]>(new NetworkDeviceInfo[] { });
        private readonly BehaviorSubject<string>                            _channelSubject            = new BehaviorSubject<string>("0");
        private readonly BehaviorSubject<string>                            _usernameSubject           = new BehaviorSubject<string>("");
        private readonly BehaviorSubject<string>                            _passwordSubject           = new BehaviorSubject<string>("");
        private readonly BehaviorSubject<string>                            _widthSubject              = new BehaviorSubject<string>("720");
        private readonly BehaviorSubject<string>                            _heightSubject             = new BehaviorSubject<string>("480");
        private readonly BehaviorSubject<UriInfo[]>                         _streamUrisSubject         = new BehaviorSubject<UriInfo[]>(new UriInfo[] { });
        private readonly BehaviorSubject<string>                            _selectedStreamUriSubject  = new BehaviorSubject<string>(null);
        /// <summary>
        /// Three states: null means no result (not checked, running or reset), true or false is the
        /// outcome of the last check.
        /// </summary>
        private readonly BehaviorSubject<bool?>                             _checkUriStatusSubject     = new BehaviorSubject<bool?>(null);
        private readonly BehaviorSubject<bool>                              _isCheckingUriSubject      = new BehaviorSubject<bool>(false);
        /// <summary>
        /// Holds the live URI check; replacing or clearing it disposes the previous check so only
        /// one result can arrive.
        /// </summary>
        private readonly SerialDisposable                                   _checkUriDisposable        = new SerialDisposable();

        public AddCameraWizardModel(IStreamUriPatternsFinder finder, DiscoveryOperator discoveryOperator) {
            _finder            = finder;
            _discoveryOperator = discoveryOperator;

            // Because the filter subject replays its default, the pattern search runs once at
            // construction, off the calling thread.
            _disposables.Add(
                ObserveFilter()
                   .ObserveOn(Scheduler.Default)
                   .Subscribe(OnFilterChanged)
            );

            // The six subjects each replay their value when Merge subscribes, and Throttle only
            // passes a value after 250 ms without a newer one. Those six startup values therefore
            // collapse into one OnParamChanged call, and typing in any field re-derives URIs only
            // after a pause.
            _disposables.Add(
                Observable.Merge(ObserveIpAddress(), ObserveChannel(), ObserveUsername(), ObservePassword(), ObserveWidth(), ObserveHeight())
                    .Select(_ => Unit.Default)
                    .Throttle(TimeSpan.FromMilliseconds(250))
                    .Subscribe(OnParamChanged)
            );

            _disposables.Add(
                ObserveStreamUriPatterns()
                    .ObserveOn(Scheduler.Default)
                    .Subscribe(OnStreamUriPatternsChanged)
            );

            // No scheduler here, so the handler runs on whichever thread set the selection; the
            // replayed initial null also calls StopCheckingUri once at construction.
            _disposables.Add(
                ObserveSelectedStreamUri()
                    .Subscribe(OnSelectedStreamUriChanged)
            );
        }


        /// <summary>
        /// Subjects are completed first so current subscribers receive OnCompleted. The serial
        /// disposables then end any running scan or URI check, and the composite drops the
        /// constructor's subscriptions last.
        /// </summary>
        public void Dispose() {
            _filterSubject.OnCompleted();
            _streamUriPatternsSubject.OnCompleted();
            _checkStreamUrisDisposable.Dispose();
            _ipAddressSubject.OnCompleted();
            _isScanningNetworkSubject.OnCompleted();
            _ipAddressesSubject.OnCompleted();
            _scanNetworkDisposable.Dispose();
            _channelSubject.OnCompleted();
            _usernameSubject.OnCompleted();
            _passwordSubject.OnCompleted();
            _widthSubject.OnCompleted();
            _heightSubject.OnCompleted();
            _streamUrisSubject.OnCompleted();
            _selectedStreamUriSubject.OnCompleted();
            _checkUriStatusSubject.OnCompleted();
            _isCheckingUriSubject.OnCompleted();
            _checkUriDisposable.Dispose();
            _disposables.Dispose();
        }


        #region Filter
        public void SetFilter(string filter) {
            _filterSubject.OnNext(filter);
        }

        public IObservable<string> ObserveFilter() {
            return _filterSubject.AsObservable();
        }

        /// <summary>
        /// A throwing search, including a null filter failing inside Find, is only logged, so the
        /// previous pattern list stays published.
        /// </summary>
        private void OnFilterChanged(string filter) {
            try {
                var streamUriPatterns = _finder.Find(filter);
                _streamUriPatternsSubject.OnNext(streamUriPatterns);
            } catch(Exception err) {
                AppLogger.BasicError(err);
            }
        }

        public IObservable<IStreamUriPattern[]> ObserveStreamUriPatterns() {
            return _streamUriPatternsSubject.AsObservable();
        }
        #endregion Filter


        #region IpAddress
        public IObservable<string> ObserveIpAddress() {
            return _ipAddressSubject.AsObservable();
        }

        internal void SetIpAddress(string ipAddress) {
            _ipAddressSubject.OnNext(ipAddress);
        }

        /// <summary>
        /// The scanning flag goes up and the old device list is cleared before discovery starts.
        /// That way the view sees an empty list while scanning, not the results of an earlier scan.
        /// </summary>
        public void ScanNetwork() {
            _isScanningNetworkSubject.OnNext(true);
            _ipAddressesSubject.OnNext(new NetworkDeviceInfo[] { });
            int[] streamPorts = GetStreamUriPorts();

            // Each devices value replaces the whole published list rather than adding to it. An
            // error or completion both lower the scanning flag, so the flag falls however the scan
            // ends.
            _scanNetworkDisposable.Disposable =
                NetworkHelper.DiscoverNetworkDevicesByArp(streamPorts)
                    .Subscribe(
                        devices => { _ipAddressesSubject.OnNext(devices); },
                        err => {
                                   _isScanningNetworkSubject.OnNext(false);
                            AppLogger.BasicError(err);
                        },
                        () => {
                            _isScanningNetworkSubject.OnNext(false);
                        }
                    );
        }

        /// <summary>
        /// The flag is lowered here because disposing the subscription stops its completion
        /// callback from ever running.
        /// </summary>
        public void StopScanningNetwork() {
            _isScanningNetworkSubject.OnNext(false);
            _scanNetworkDisposable.Disposable = null;
        }

        public IObservable<bool> ObserveIsScanningNetwork() {
            return _isScanningNetworkSubject.AsObservable();
        }

        public bool IsScanningNetwork => _isScanningNetworkSubject.Value;

        public IObservable<NetworkDeviceInfo[]> ObserveIpAddresses() {
            return _ipAddressesSubject.AsObservable();
        }
        #endregion IpAddress


        #region Channel
        public IObservable<string> ObserveChannel() {
            return _channelSubject.AsObservable();
        }

        public void SetChannel(string channel) {
            _channelSubject.OnNext(channel);
        }
        #endregion Channel


        #region StreamUri
        /// <summary>
        /// Re-runs the pattern handler with the currently published patterns, so a parameter change
        /// rebuilds the URIs without searching the filter again.
        /// </summary>
        private void OnParamChanged(Unit unit) {
            try {
                var streamUriPatterns = _streamUriPatternsSubject.Value;
                OnStreamUriPatternsChanged(streamUriPatterns);
            } catch (Exception e) {
                AppLogger.BasicError(e);
            }
        }
        #endregion StreamUri


        #region Username
        public IObservable<string> ObserveUsername() {
            return _usernameSubject.AsObservable();
        }

        public void SetUsername(string username) {
            _usernameSubject.OnNext(username);
        }
        #endregion Username


        #region Password
        public IObservable<string> ObservePassword() {
            return _passwordSubject.AsObservable();
        }

        public void SetPassword(string password) {
            _passwordSubject.OnNext(password);
        }
        #endregion Password


        #region Width
        public IObservable<string> ObserveWidth() {
            return _widthSubject.AsObservable();
        }

        public void SetWidth(string width) {
            _widthSubject.OnNext(width);
        }
        #endregion Width


        #region Height
        public IObservable<string> ObserveHeight() {
            return _heightSubject.AsObservable();
        }

        public void SetHeight(string height) {
            _heightSubject.OnNext(height);
        }

        #endregion Height


        #region Stream Uri
        public string SelectedStreamUri => _selectedStreamUriSubject.Value;

        public void SetSelectedStreamUri(string selectedStreamUri) {
            _selectedStreamUriSubject.OnNext(selectedStreamUri);
        }

        public IObservable<string> ObserveSelectedStreamUri() {
            return _selectedStreamUriSubject.AsObservable();
        }

        public IObservable<UriInfo[]> ObserveStreamUris() {
            return _streamUrisSubject.AsObservable();
        }

        /// <summary>
        /// One entry per distinct port of the current stream URIs; for example, URIs whose ports
        /// come out as 554, 554 and 80 give [554, 80]. An empty URI list gives an empty array.
        /// </summary>
        private int[] GetStreamUriPorts() {
            return _streamUrisSubject.Value.Select(uriInfo => uriInfo.Uri.GetPortOrDefault()).Distinct().ToArray();
        }

        /// <summary>
        /// Auto-selects only when there is exactly one URI: one URI selects its string, while zero
        /// or several publish an empty string. That clears the selection and disables OK and Check
        /// in the view model.
        /// </summary>
        private void OnStreamUrisChanged(Uri[] streamUris) {
            try {
                var uri               = streamUris.Length == 1 ? streamUris[0] : null;
                var selectedStreamUri = uri != null ? uri.ToString() : "";
                _selectedStreamUriSubject.OnNext(selectedStreamUri);
            } catch(Exception e) {
                AppLogger.BasicError(e);
            }
        }

        /// <summary>
        /// Any change of selection stops a running check and resets the status to null, so a shown
        /// result never belongs to a different URI.
        /// </summary>
        private void OnSelectedStreamUriChanged(string selectedStreamUri) {
            StopCheckingUri();
        }

        /// <summary>
        /// The previous check is always disposed first. With a null or empty selection nothing more
        /// happens, and status and checking flag keep their values.
        /// </summary>
        public void CheckUri() {
            _checkUriDisposable.Disposable = null;
            var uriStr = _selectedStreamUriSubject.Value;

            if (!string.IsNullOrEmpty(uriStr)) {
                // Status is reset before the flag goes up, so the view never shows an old result
                // next to a running check.
                _checkUriStatusSubject.OnNext(null);
                _isCheckingUriSubject.OnNext(true);
                _checkUriDisposable.Disposable =
                    Garlebex.NetworkUtilities.ObservableExtensions.Start(ct => {
                        // Username and password are read when the check starts, not when it was
                        // requested. A malformed URI or a throwing check is logged and yields
                        // null, so the check ends with an unknown status instead of an error.
                        try {
                            var username = _usernameSubject.Value;
                            var password = _passwordSubject.Value;
                            return VideoStreamHelper.CheckUri(new Uri(uriStr), username, password, ct);
                        } catch(Exception e) {
                            AppLogger.BasicError(e);
                            return null;
                        }
                    }).Subscribe(
                        status => {
                            _isCheckingUriSubject.OnNext(false);
                            _checkUriStatusSubject.OnNext(status);
                        }
                    );
            }
        }

        /// <summary>
        /// Used both by the stop command and on every selection change; it leaves the model with no
        /// check running and no result.
        /// </summary>
        public void StopCheckingUri() {
            _checkUriDisposable.Disposable = null;
            _checkUriStatusSubject.OnNext(null);
            _isCheckingUriSubject.OnNext(false);
        }

        public IObservable<bool?> ObserveCheckUriStatus() {
            return _checkUriStatusSubject.AsObservable();
        }

        public IObservable<bool> ObserveIsCheckingUri() {
            return _isCheckingUriSubject.AsObservable();
        }

        public bool IsCheckingUri => _isCheckingUriSubject.Value;

        /// <summary>
        /// Passes the selection as it stands, which may be null or empty; the view model's OK
        /// command only enables itself when it is non-empty.
        /// </summary>
        public void OnFinish() {
            var selectedUri = _selectedStreamUriSubject.Value;
            _discoveryOperator.AddManualRtsp(selectedUri);
        }

        /// <summary>
        /// The URI list published here is also what GetStreamUriPorts reads for the next network
        /// scan.
        /// </summary>
        private void SetStreamUris(UriInfo[] unitedUris) {
            _streamUrisSubject.OnNext(unitedUris);
        }

        #endregion Stream Uri
    }
}
