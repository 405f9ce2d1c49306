/*
 * Side panel that lists camera devices found by the Engine's discovery operator and lets the user
 * add them as channels. Discovery runs when the panel loads and again on Refresh. The search box
 * filters Engine.VideoDevices. Dragging a preview item starts a "Camera" drag-and-drop for a drop
 * target elsewhere. Manual adds from the panel or from ChannelsPanel open the add-camera wizard in
 * a modal window.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Garlebex.Core;
using Garlebex.Helper;
using Telerik.Windows.Controls;
using System.Windows.Threading;
using Garlebex.UsageAnalytics;

namespace Garlebex.Controls
{
    public partial class DiscoveredCameras
    {
        public Engine Engine
        {
            get { return (Engine)GetValue(EngineProperty); }
            set { SetValue(EngineProperty, value); }
        }
        public static readonly DependencyProperty EngineProperty = DependencyProperty.Register("Engine", typeof(Engine), typeof(DiscoveredCameras), new UIPropertyMetadata(null));

        private Point startPoint;

        public DiscoveredCameras()
        {
            InitializeComponent();
            // A manual-add request from the channels panel reopens this column and then opens the
            // wizard.
            ChannelsPanel.OnChannelAddManual += (object a, EventArgs b) =>
                {
                    this.SuperGrid.Visibility = Visibility.Visible;
                    this.Manual_Click(null, null);
                };

            this.Loaded += async (a, b) =>
                {
                    // The column starts collapsed when channels already exist; Engine must be set
                    // before Loaded because it is read here.
                    if (Engine.VideoChannels.Count() > 0)
                    {
                        SuperGrid.Visibility = Visibility.Collapsed;
                    }
                    await Engine.DiscoveryOperator.Discover();
                };
        }

        private async void Refresh_Click(object sender, RoutedEventArgs e)
        {
            await Engine.DiscoveryOperator.Discover();
        }

        private void ListView_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Records where the press happened, so PreviewMouseMove can tell a drag from a click.
            this.startPoint = e.GetPosition(null);
        }

        private void ListView_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            Point mousePos = e.GetPosition(null);
            Vector diff = this.startPoint - mousePos;
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                // A drag starts only after the pointer moves farther than the system's minimum
                // drag distance on either axis with the left button held.
                if (Math.Abs(diff.X) > SystemParameters.MinimumHorizontalDragDistance ||
                    Math.Abs(diff.Y) > SystemParameters.MinimumVerticalDragDistance)
                {
                    try
                    {
                        // Walks up from the element under the mouse to its preview item; a press
                        // outside any item yields null, and no drag starts.
                        DiscoveryPreviewItem lb = Helpers.FindAnchestor<DiscoveryPreviewItem>((DependencyObject)(e.OriginalSource));
                        if (lb == null)
                            return;

                        // Drop targets must request the "Camera" format to receive the item;
                        // exceptions during the drag are discarded.
                        DataObject dragData = new DataObject("Camera", lb);
                        DragDrop.DoDragDrop(lb, dragData, DragDropEffects.Copy);
                    }
                    catch { }
                }
            }
        }

        private void Manual_Click(object sender, RoutedEventArgs e)
        {
            OpenWizard_Click(null, null);
        }

        #region Search

        private void HideColumn_MouseDown(object sender, MouseButtonEventArgs e)
        {
            SuperGrid.Visibility = Visibility.Collapsed;
        }

        private void ShowColumn_MouseDown(object sender, MouseButtonEventArgs e)
        {
            SuperGrid.Visibility = System.Windows.Visibility.Visible;
            this.wizardTip.Visibility = Visibility.Visible;
        }

        private void SearchBox_LostFocus(object sender, RoutedEventArgs e)
        {
            // Puts the localized placeholder text back when the box loses focus while empty.
            if ((sender as TextBox).Text == "")
            {
                (sender as TextBox).Text = (string)FindResource("NameTypeAddress");
            }
        }

        private void SearchBox_GotFocus(object sender, RoutedEventArgs e)
        {
            (sender as TextBox).Text = "";
        }

        private void SearchBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Case-insensitive substring match on URI, device type name and name; an empty key
            // matches every device.
            var key = (sender as TextBox).Text.ToLower();
            var filtered = from v in Engine.VideoDevices
                           where
                            v.UriString.ToLower().Contains(key)||
                            v.type.ToString().ToLower().Contains(key) ||
                            v.Name.ToLower().Contains(key)
                           select v;
            DiscoveredList.ItemsSource = filtered;
        }

        private void ClearSearch_Click(object sender, RoutedEventArgs e)
        {
            // Restores the placeholder text and the unfiltered device list.
            SearchBox.Text = (string)FindResource("NameTypeAddress");
            DiscoveredList.ItemsSource = Engine.VideoDevices;
        }


        #endregion

        private void OpenWizard_Click(object sender, MouseButtonEventArgs e)
        {
            // Builds the wizard chain storage → finder → model → view model, grouped into one
            // CompositeDisposable that is disposed when the window closes; ShowDialog blocks until
            // then.
            var deviceSource = Engine.DiscoveryOperator;
            var storage = new StreamUriPatternsStorage();
            var finder = new StreamUriPatternsFinder(storage);
            var wizardModel = new AddCameraWizardModel(finder, deviceSource);

            var wizardViewModel = new AddCameraWizardViewModel(wizardModel);

            var disp = new System.Reactive.Disposables.CompositeDisposable(wizardViewModel, wizardModel, finder, storage);
            var win = new RadWindowControl(Helpers.FindAnchestor<RadWindow>(this));
            win.Content = new AddCameraWizard(this) { DataContext = wizardViewModel };
            win.Header = (string)FindResource("CameraWizard");

            win.UsageAnalyticsContentPageEnterExitOnClosed();
            win.DisposeOnClosed(disp);
            win.ShowDialog();
        }

        private void Manual_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Opens the help page for sources.
            Helpers.OpenHelpLink("sources.html");
        }
    }
}
