/*
 * Adapts the wizard model to a WPF view: it forwards setters, reshapes the model's streams into
 * display items and flags, and exposes commands. The CanExecute predicates read the model's
 * current scanning, checking and selection values. Changes to those three are watched so WPF
 * re-asks every command whether it can run. OK and Cancel report the outcome through ObserveClose,
 * which the view uses to close.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Windows.Input;
using VeldaNia.Utils;
using Garlebex.NetworkUtilities;
using utils;

namespace Garlebex.Controls {
    public class AddCameraWizardViewModel: IDisposable {
        private readonly AddCameraWizardModel _model;
        private readonly System.Reactive.Disposables.CompositeDisposable _disposables = new System.Reactive.Disposables.CompositeDisposable();
        private readonly Subject<bool>    _closeSubject    = new Subject<bool>();

        public AddCameraWizardViewModel(AddCameraWizardModel model) {
            _model = model;

            // InvalidateRequerySuggested makes WPF call CanExecute again. Without these three
            // subscriptions the scan, check and OK buttons would keep their old enabled state
            // after the model changes.
            _disposables.Add(
                _model.ObserveIsScanningNetwork()
                    .ObserveOnCurrentDispatcher()
                    .Subscribe(_ => System.Windows.Input.CommandManager.InvalidateRequerySuggested())
            );

            _disposables.Add(
                _model.ObserveIsCheckingUri()
                    .ObserveOnCurrentDispatcher()
                    .Subscribe(_ => System.Windows.Input.CommandManager.InvalidateRequerySuggested())
            );

            _disposables.Add(
                _model.ObserveSelectedStreamUri()
                    .ObserveOnCurrentDispatcher()
                    .Subscribe(_ => System.Windows.Input.CommandManager.InvalidateRequerySuggested())
            );
        }


        /// <summary>
        /// Both brushes are built once on first use and frozen, which makes them read-only and
        /// usable from any thread when items are created off the dispatcher.
        /// </summary>
        private Lazy<System.Windows.Media.Brush> _lazyBrokenStatusBrush = new Lazy<System.Windows.Media.Brush>(() => {
            var brush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.LightCoral);
            brush.Freeze();
            return brush;
        });

        private Lazy<System.Windows.Media.Brush> _lazyWorkingStatusBrush = new Lazy<System.Windows.Media.Brush>(() => {
            var brush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.LightGreen);
            brush.Freeze();
            return brush;
        });

        /// <summary>
        /// Completing the close stream tells a listening view that no close will follow.
        /// </summary>
        public void Dispose() {
            _closeSubject.OnCompleted();
        }


        #region Filter
        public void SetFilter(string filter) {
            _model.SetFilter(filter);
        }

        public IObservable<string> ObserveFilter() {
            return _model.ObserveFilter();
        }

        public IObservable<IEnumerable<string>> ObserveStreamUriPatterns() {
            // Patterns are shown by their short string with duplicates removed; two patterns that
            // print the same short string give a single entry.
            return _model.ObserveStreamUriPatterns().Select(ps => ps.Select(p => p.ToShortString()).Distinct().ToArray());
        }
        #endregion Filter


        #region IpAddress
        public void SetIpAddress(string ipAddress) {
            _model.SetIpAddress(ipAddress);
        }

        public IObservable<string> ObserveIpAddress() {
            return _model.ObserveIpAddress();
        }

        public IObservable<FocusComboBoxItemModel[]> ObserveIpAddresses() {
            return _model.ObserveIpAddresses().Select(devs => devs.OrderBy(dev => dev.Address.IfNotNull(addr => addr.ToLong())).Select(dev => new FocusComboBoxItemModel(dev.Address.IfNotNull(addr => addr.ToString()) ?? dev.HostName, dev.ToString(), null)).ToArray());
        }

        public IObservable<bool> ObserveIsScanningNetwork() {
            return _model.ObserveIsScanningNetwork();
        }

        /// <summary>
        /// A new command object is created on each read; it is enabled only while no scan is
        /// running, and the stop command is its mirror.
        /// </summary>
        public ICommand ScanNetwork => new VeldaNia.Utils.RelayCommand(
                                           _ => { _model.ScanNetwork(); },
                                           err => AppLogger.BasicError(err),
                                           _ => !_model.IsScanningNetwork
                                       );

        public ICommand StopScanningNetwork => new VeldaNia.Utils.RelayCommand(
                                                   _ => { _model.StopScanningNetwork(); },
                                                   err => AppLogger.BasicError(err),
                                                   _ => _model.IsScanningNetwork
                                               );
        #endregion IpAddress


        #region Channel
        public IObservable<string> ObserveChannel() {
            return _model.ObserveChannel();
        }

        public void SetChannel(string channel) {
            _model.SetChannel(channel);
        }

        public IObservable<bool> ObserveIsChannelRequired() {
            // True when any matching pattern needs a channel; an empty pattern list gives false,
            // and the same holds for the credential and resolution flags below.
            return _model.ObserveStreamUriPatterns().Select(ps => ps.Any(p => p.IsChannelRequired));
        }
        #endregion Channel


        #region Username
        public IObservable<string> ObserveUsername() {
            return _model.ObserveUsername();
        }

        public void SetUsername(string username) {
            _model.SetUsername(username);
        }
        #endregion Username


        #region Password
        public IObservable<string> ObservePassword() {
            return _model.ObservePassword();
        }

        public void SetPassword(string password) {
            _model.SetPassword(password);
        }

        public IObservable<bool> ObserveIsCredentialRequired() {
            return _model.ObserveStreamUriPatterns().Select(ps => ps.Any(p => p.IsUsernameRequired || p.IsPasswordRequired));
        }
        #endregion Password


        #region Width
        public IObservable<string> ObserveWidth() {
            return _model.ObserveWidth();
        }

        public void SetWidth(string width) {
            _model.SetWidth(width);
        }
        #endregion Width


        #region Height
        public IObservable<string> ObserveHeight() {
            return _model.ObserveHeight();
        }

        public void SetHeight(string height) {
            _model.SetHeight(height);
        }

        public IObservable<bool> ObserveIsResolutionRequired() {
            return _model.ObserveStreamUriPatterns().Select(ps => ps.Any(p => p.IsWidthRequired || p.IsHeightRequired));
        }
        #endregion Height


        #region StreamUri
        public IObservable<FocusComboBoxItemModel[]> ObserveStreamUris() {
            return _model.ObserveStreamUris().Select(uriInfos => uriInfos.Select(uriInfo => new FocusComboBoxItemModel(uriInfo.Uri.ToString(), uriInfo.Uri.ToString(), GetBackgroundColorForStatus(uriInfo.IsBroken))).ToArray());
        }

        public IObservable<string> ObserveSelectedStreamUri() {
            return _model.ObserveSelectedStreamUri();
        }

        /// <summary>
        /// The running check is stopped before validation, and only text that parses as an absolute
        /// URI is kept. For example, a full scheme-and-host string passes unchanged, while a bare
        /// path such as "host/stream" becomes null and disables Check and OK.
        /// </summary>
        public void SetSelectedStreamUri(string selectedStreamUri) {
            _model.StopCheckingUri();

            var selectedStreamUriIsUri = Uri.TryCreate(selectedStreamUri, UriKind.Absolute, out var uri);
            var selectedStreamUri0     = selectedStreamUriIsUri ? selectedStreamUri : null;
            _model.SetSelectedStreamUri(selectedStreamUri0);
        }

        /// <summary>
        /// Enabled only with a non-empty selection and no check in progress, so a second check
        /// cannot start over a running one.
        /// </summary>
        public ICommand CheckUriCommand => new VeldaNia.Utils.RelayCommand(
                                               _ => { _model.CheckUri(); },
                                               AppLogger.BasicError,
                                               _ => !string.IsNullOrEmpty(_model.SelectedStreamUri) && !_model.IsCheckingUri
                                           );

        public ICommand StopCheckingUriCommand => new VeldaNia.Utils.RelayCommand(
                                                      _ => { _model.StopCheckingUri(); },
                                                      AppLogger.BasicError,
                                                      _ => _model.IsCheckingUri
                                                  );


        public IObservable<bool> ObserveIsCheckUriFailed() {
            // Comparing with a boxed bool maps null to false, so the failed and succeeded flags
            // are both false while no result exists.
            return _model.ObserveCheckUriStatus().Select(status => false.Equals(status));
        }

        public IObservable<bool> ObserveIsCheckUriSucceed() {
            return _model.ObserveCheckUriStatus().Select(status => true.Equals(status));
        }

        public IObservable<bool> ObserveIsCheckingUri() {
            return _model.ObserveIsCheckingUri();
        }
        #endregion StreamUri


        /// <summary>
        /// OnFinish runs before Close so the URI is added before the view learns the wizard ended
        /// with true.
        /// </summary>
        public ICommand OkCommand => new VeldaNia.Utils.RelayCommand(
                                         o => {
                                             _model.OnFinish();
                                             Close(true);
                                         },
                                         AppLogger.BasicError,
                                         o => !string.IsNullOrEmpty(_model.SelectedStreamUri)
                                     );

        /// <summary>
        /// No CanExecute predicate is given, so enabling is left to RelayCommand's handling of
        /// null.
        /// </summary>
        public ICommand CancelCommand => new VeldaNia.Utils.RelayCommand(
                                             o => {
                                                 Close(false);
                                             },
                                             AppLogger.BasicError,
                                             null
                                         );

        public IObservable<bool> ObserveClose() {
            return _closeSubject.AsObservable();
        }

        /// <summary>
        /// Pushes true for OK and false for Cancel; nothing else emits on this stream.
        /// </summary>
        private void Close(bool ok) {
            _closeSubject.OnNext(ok);
        }

        /// <summary>
        /// Maps the URI's broken flag to a row colour: true gives the coral brush, false the green
        /// one, and null (not known) gives no brush.
        /// </summary>
        private System.Windows.Media.Brush GetBackgroundColorForStatus(bool? isBroken) {
            switch (isBroken) {
                case true:  return _lazyBrokenStatusBrush.Value;
                case false: return _lazyWorkingStatusBrush.Value;
                default:    return null;
            }
        }
    }
}
