/*
 * Code-behind for a camera-adding wizard that wires its controls to an AddCameraWizardViewModel
 * through Rx subscriptions rather than XAML bindings. Each time the DataContext changes, the
 * previous view model's subscriptions and command assignments are disposed, and a fresh
 * CompositeDisposable collects the new ones. The Init methods bind text boxes, lists, panel
 * visibility and buttons to view-model streams, always marshalling updates onto the dispatcher.
 * When the view model signals close, the wizard scrolls the discovered list to the newest video
 * device and closes its hosting RadWindow.
 */
namespace Garlebex.Controls
{
	using System;
	using System.Linq;
	using System.Reactive;
	using System.Reactive.Disposables;
	using System.Reactive.Linq;
	using System.Windows;
	using System.Windows.Controls;
	using VeldaNia.Utils;
	using Garlebex.Core;
	using Garlebex.Helper;
	using UsageAnalytics;
	using utils;

	public partial class AddCameraWizard
	{
		private readonly DiscoveredCameras _discoveredCameras;
		/// <summary>
		/// Holds the current view model's scope; assigning a new disposable disposes the previous
		/// one, so bindings to an earlier view model stop.
		/// </summary>
		private readonly SerialDisposable _serialDisposable = new SerialDisposable();

		public AddCameraWizard(DiscoveredCameras discoveredCameras)
		{
			_discoveredCameras = discoveredCameras;
			InitializeComponent();

			DataContextChanged += OnDataContextChanged;
			Loaded += (s, e) => ModelComboBox.TextBox.Focus();
		}

		private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs args)
		{
			// The scope is replaced before the type check, so a null or unrelated DataContext
			// still tears down the old bindings and leaves an empty scope.
			var newScope = new CompositeDisposable();
			_serialDisposable.Disposable = newScope;
			var viewModel = args.NewValue as AddCameraWizardViewModel;
			if (viewModel != null)
			{
				OnViewModelChanged(viewModel, newScope);
			}
		}

		private void OnViewModelChanged(AddCameraWizardViewModel viewModel, CompositeDisposable scope)
		{
			InitModelControls(viewModel, scope);
			InitIpAddressControls(viewModel, scope);
			InitParamsControls(viewModel, scope);
			InitStreamUriControls(viewModel, scope);

			// OnClose touches UI elements, so the close signal is moved onto the dispatcher first.
			scope.Add(viewModel.ObserveClose()
				.ObserveOnCurrentDispatcher()
				.Subscribe(ok => OnClose(ok)));

			OkButton.Command = viewModel.OkCommand;
			CancelButton.Command = viewModel.CancelCommand;
			// Clearing the commands on disposal keeps the buttons from invoking a view model that
			// is no longer current.
			scope.Add(Disposable.Create(() =>
			{
				OkButton.Command = null;
				CancelButton.Command = null;
			}));

			OkButton.Click += OkButtonOnClick;
		}

		private void OkButtonOnClick(object sender, RoutedEventArgs routedEventArgs)
		{
			this.UsageAnalyticsSessionEvent("OkButtonOnClick");
		}

		private void InitStreamUriControls(AddCameraWizardViewModel viewModel, CompositeDisposable scope)
		{
			// Throttle passes a list only after 250 ms without a newer one, so bursts of updates
			// reach the ListBox once; it emits off the UI thread, hence ObserveOnCurrentDispatcher
			// after it.
			scope.Add(StreamUriComboBox.ListBox.Bind(viewModel,
				s => s.ObserveStreamUris().Throttle(TimeSpan.FromMilliseconds(250)).ObserveOnCurrentDispatcher()));
			// Null selections are filtered out, so resetting the selection leaves the text box
			// showing its last URI.
			scope.Add(StreamUriComboBox.TextBox.Bind(viewModel, 
				s => s.ObserveSelectedStreamUri().Where(uri => uri != null).ObserveOnCurrentDispatcher(),
				(s, v) => s.SetSelectedStreamUri(v)));

			CheckUriButton.Command = viewModel.CheckUriCommand;
			scope.Add(Disposable.Create(() => { CheckUriButton.Command = null; }));

			StopCheckingUriButton.Command = viewModel.StopCheckingUriCommand;
			scope.Add(Disposable.Create(() => { StopCheckingUriButton.Command = null; }));

			// Each indicator's visibility is driven by its own boolean stream from the view model.
			scope.Add(CheckUriFailedIndicator.BindToCollapsed(viewModel, s => s.ObserveIsCheckUriFailed().ObserveOnCurrentDispatcher()));
			scope.Add(CheckUriSucceedIndicator.BindToCollapsed(viewModel, s => s.ObserveIsCheckUriSucceed().ObserveOnCurrentDispatcher()));
			scope.Add(CheckingUriIndicator.BindToCollapsed(viewModel, s => s.ObserveIsCheckingUri().ObserveOnCurrentDispatcher()));
		}

		private void InitParamsControls(AddCameraWizardViewModel viewModel, CompositeDisposable scope)
		{
			// The first lambda pushes view-model values into the control; the second writes user
			// edits back through the matching setter.
			scope.Add(ChannelTextBox.Bind(viewModel,
				s => s.ObserveChannel().ObserveOnCurrentDispatcher(),
				(s, v) => s.SetChannel(v)));
			scope.Add(ChannelPanel.BindToCollapsed(viewModel,
				s => s.ObserveIsChannelRequired().ObserveOnCurrentDispatcher()));

			scope.Add(UsernameTextBox.Bind(viewModel,
				s => s.ObserveUsername().ObserveOnCurrentDispatcher(),
				(s, v) => s.SetUsername(v)));
			scope.Add(PasswordTextBox.Bind(viewModel,
				s => s.ObservePassword().ObserveOnCurrentDispatcher(),
				(s, v) => s.SetPassword(v)));
			scope.Add(CredentialPanel.BindToCollapsed(viewModel,
				s => s.ObserveIsCredentialRequired().ObserveOnCurrentDispatcher()));

			scope.Add(WidthTextBox.Bind(viewModel,
				s => s.ObserveWidth().ObserveOnCurrentDispatcher(),
				(s, v) => s.SetWidth(v)));
			scope.Add(HeightTextBox.Bind(viewModel,
				s => s.ObserveHeight().ObserveOnCurrentDispatcher(),
				(s, v) => s.SetHeight(v)));
			scope.Add(ResolutionPanel.BindToCollapsed(viewModel,
				s => s.ObserveIsResolutionRequired().ObserveOnCurrentDispatcher()));
		}

		private void InitIpAddressControls(AddCameraWizardViewModel viewModel, CompositeDisposable scope)
		{
			scope.Add(IpAddressComboBox.TextBox.Bind(viewModel,
				s => s.ObserveIpAddress().ObserveOnCurrentDispatcher(),
				(s, v) => s.SetIpAddress(v)));

			scope.Add(IpAddressComboBox.ListBox.Bind(viewModel,
				s => s.ObserveIpAddresses().Throttle(TimeSpan.FromMilliseconds(250)).ObserveOnCurrentDispatcher()));

			ScanNetworkButton.Command = viewModel.ScanNetwork;
			scope.Add(Disposable.Create(() => ScanNetworkButton.Command = null));
			StopScanningNetworkButton.Command = viewModel.StopScanningNetwork;
			scope.Add(Disposable.Create(() => StopScanningNetworkButton.Command = null));
			// Clicking scan returns focus to the IP address text box.
			ScanNetworkButton.Click += (s, e) => IpAddressComboBox.TextBox.Focus();
			scope.Add(ScanningNetworkIndicator.BindToCollapsed(viewModel, s => s.ObserveIsScanningNetwork().ObserveOnCurrentDispatcher()));
		}

		private void InitModelControls(AddCameraWizardViewModel viewModel, CompositeDisposable scope)
		{
			scope.Add(ModelComboBox.TextBox.Bind(viewModel,
					s => s.ObserveFilter().ObserveOnCurrentDispatcher(),
					(s, v) => s.SetFilter(v)));

			scope.Add(ModelComboBox.ListBox.Bind(viewModel,
				s => s.ObserveStreamUriPatterns().ObserveOnCurrentDispatcher()));
		}

		private void OnClose(bool ok)
		{
			try
			{
				// The last entry in Engine.VideoDevices is scrolled into view whether ok is true
				// or false, since the flag is not checked.
				var lastAdded = _discoveredCameras.Engine.VideoDevices.LastOrDefault();
				if (lastAdded != null) _discoveredCameras.DiscoveredList.ScrollIntoView(lastAdded);
				this.FindAnchestor<Telerik.Windows.Controls.RadWindow>().Close();
			}
			catch (Exception ex)
			{
				// Any exception from scrolling or closing is logged here instead of propagating
				// out of the close subscription.
				AppLogger.BasicError(ex);
			}
		}
	}
}
