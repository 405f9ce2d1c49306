/*
 * Lets the user register a camera by typing a stream URI. OK hands the text to the engine's
 * discovery operator, scrolls the discovered-camera list to the newest video device, and closes
 * the hosting RadWindow.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Garlebex.Helper;
using Telerik.Windows.Controls;

namespace Garlebex.Controls
{
    public partial class AddCameraManual : UserControl
    {
        private DiscoveredCameras _discoveredCameras;

        public AddCameraManual(DiscoveredCameras discoveredCameras)
        {
            _discoveredCameras = discoveredCameras;
            InitializeComponent();
            // Return acts as OK. Ok_Click ignores its arguments, so nulls are passed.
            KeyDown += (s, e) =>
            {
                if (e.Key == Key.Return)
                    Ok_Click(null, null);
            };
            // Prefills the box with an example RTSP URI for the user to edit.
            uriBox.Text = "rtsp://192.168.0.1/media";
        }

        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                _discoveredCameras.Engine.DiscoveryOperator.AddManualRtsp(uriBox.Text);
            }
            catch
            {
                // If the URI is rejected, the dialog stays open so the user can correct it.
                Helpers.ShowErrorPopup((string)FindResource("WrongUri"), this);
                return;
            }
            // The last video device is taken to be the one just added.
            var device = _discoveredCameras.Engine.VideoDevices.Last();
            if (device != null)
                _discoveredCameras.DiscoveredList.ScrollIntoView(device);
            this.ParentOfType<RadWindow>().Close();
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            this.ParentOfType<RadWindow>().Close();
        }
    }
}
