/*
 * Code-behind for the license activation panel. Activation goes online with the entered username
 * and password, or uses the text of a .lic file read earlier by BrowseLicense_Click. The returned
 * status code chooses a localized message. On success the license is validated again against the
 * running App's engine. SavePcInfo_Click writes machine data to a file the user picks.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Navigation;
using Garlebex.Core.License;
using Garlebex.Helper;
using Helper;
using Microsoft.Win32;
using Telerik.Windows.Controls;
using VeldaNia.Utils;
using Activator = Garlebex.Core.License.Activator;

namespace Garlebex.Controls.License
{
    public partial class ActivateLicense
    {
        /// <summary>
        /// Extension used when encrypted machine data is available; the inf extension below is used
        /// when it is null.
        /// </summary>
        private const string DatFileExtension = "dto";
        private const string InfFileExtension = "inf";
        /// <summary>
        /// Text read by BrowseLicense_Click and passed unchanged to file activation; it is empty
        /// until a file has been read.
        /// </summary>
        private string activationFileContents = "";

        public ActivateLicense()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the inputs and shows the loading indicator while awaiting activation, then shows
        /// the result panel. The help link is hidden first and shown again only for the
        /// no-activations-left code.
        /// </summary>
        private async void Activate_Click(object sender, RoutedEventArgs e)
        {
            this.UsageAnalyticsSessionEvent("Activate_Click");

            activateBtn.Visibility = Visibility.Collapsed;
            activateGroup.Visibility = Visibility.Collapsed;
            loading.Visibility = Visibility.Visible;

            var activationResult = StatusCodes.ERROR;

            // Checked sends the typed credentials online; unchecked uses the file text loaded
            // through BrowseLicense_Click.
            if ((bool)automaticActivation.IsChecked)
                activationResult = await Activator.ActivateOnline(usernameTb.Text, passwordTb.Password);
            else
                activationResult = await Activator.ActivateFromFile(activationFileContents);

            loading.Visibility = Visibility.Collapsed;
            resultPanel.Visibility = Visibility.Visible;
            ActivationHelp.Visibility = Visibility.Collapsed;
            if (activationResult == StatusCodes.OK)
            {
                activateResult.Text = (string)FindResource("SuccessfullyActvtd");
                try
                {
                    // Validates again with the engine of the running App; a
                    // LorvetiaLicenseException is only logged, so the success text already set
                    // stays on screen.
                    LicenseManager.Instance.ValidateLicense(((App)Application.Current).Engine);

                    var usInfo = new System.Collections.Generic.Dictionary<string, string>
                    {
                        { "License", LicenseManager.Instance.License.ToString() },
                    };

                    this.UsageAnalyticsSessionEvent(usInfo, "ActivationSucceeded");
                }
                catch(LorvetiaLicenseException lex)
                {
                    AppLogger.BasicError(lex);
                }
            }
            else
            {
                var msg = FindResource("ActivationFailed") + Environment.NewLine;
                // Codes without a case leave just the generic failure line. User-not-exists and
                // wrong-credentials share one message, and so do invalid-activation and ERROR.
                switch (activationResult)
                {
                    case StatusCodes.ERR_CODE_USER_NOT_EXISTS:
                        msg += FindResource("WrngCrd");
                        break;
                    case StatusCodes.ERR_CODE_WRONG_CREDENTIALS:
                        msg += FindResource("WrngCrd");
                        break;
                    case StatusCodes.ERR_CODE_BAD_REQ:
                        msg += FindResource("WrongFormat");
                        break;
                    case StatusCodes.ERR_CODE_NO_ACTIVATIONS_LEFT:
                        msg += FindResource("NoActvts");
                        ActivationHelp.Visibility = Visibility.Visible;
                        break;
                    case StatusCodes.ERR_CODE_INVALID_ACTIVATION:
                        msg += FindResource("WrongHardware");
                        break;
                    case StatusCodes.ERROR:
                        msg += FindResource("WrongHardware");
                        break;
                }

                activateResult.Text = msg;
                AppLogger.BasicError($"Activation failed: {activationResult}");
            }

            // For every other failure code, such as no activations left, the buy button stays
            // visible.
            if (activationResult == StatusCodes.ERR_CODE_BAD_REQ || activationResult == StatusCodes.OK)
                buyButton.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Offers only .lic files; the chosen path is shown in licenseFile after the read attempt,
        /// whether or not the read succeeded.
        /// </summary>
        private void BrowseLicense_Click(object sender, RoutedEventArgs e)
        {
            var openFileDialog = new OpenFileDialog();
            openFileDialog.FileName = (string)FindResource("Lorvetia") + " License";
            openFileDialog.DefaultExt = ".lic";
            openFileDialog.Filter = "License files (.lic)|*.lic";
            bool? result = openFileDialog.ShowDialog();
            if (result == true)
            {
                var fileName = openFileDialog.FileName;
                try
                {
                    activationFileContents = File.ReadAllText(fileName);
                }
                catch { }

                licenseFile.Text = fileName;
                licenseFile.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// If GetMachineDataEnc returns null, system info is written instead under the inf
        /// extension, so the default name ends in .inf rather than .dto. Write errors are logged,
        /// not shown.
        /// </summary>
        private void SavePcInfo_Click(object sender, RoutedEventArgs e)
        {
            var fileContents = Activator.GetMachineDataEnc();
            string dump = DatFileExtension;

            if (fileContents == null)
            {
                fileContents = Activator.GetSystemInfo("None", "unknown here");
                dump = InfFileExtension;
            }

            var saveFileDialog = new Microsoft.Win32.SaveFileDialog();
            saveFileDialog.FileName = (string)FindResource("Lorvetia") + " license data";
            saveFileDialog.DefaultExt = "." + dump;
            saveFileDialog.Filter = $"Data (.{dump})|*.{dump}";
            bool? result = saveFileDialog.ShowDialog();
            if (result == true)
            {
                var fileName = saveFileDialog.FileName;
                try
                {
                    File.WriteAllText(fileName, fileContents);
                }
                catch (Exception ex)
                {
                    AppLogger.BasicError($"Couldnt save license file {fileName}", ex);
                }
            }
        }

        private void Close_Click(object sender, RoutedEventArgs e)
        {
            // Closes the RadWindowControl found among this control's ancestors.
            this.FindAnchestor<RadWindowControl>().Close();
        }

        private void Hyperlink_Click(object sender, RoutedEventArgs e)
        {
            this.UsageAnalyticsSessionEvent("Hyperlink_Click");
            Process.Start("https://vendor.example/profile/license");
        }

        private void Buy_Click(object sender, RoutedEventArgs e)
        {
            this.UsageAnalyticsSessionEvent("Buy_Click");
            Process.Start(Properties.Settings.Default.BuyPremiumLink);
        }

        /// <summary>
        /// Opens the link's absolute URI and marks the event handled, so the navigation goes no
        /// further.
        /// </summary>
        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
            e.Handled = true;
        }
    }
}
