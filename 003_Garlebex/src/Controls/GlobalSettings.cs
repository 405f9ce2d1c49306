/*
 * Lets the user edit a shared Config object and two application settings stores, and applies them
 * when OK is pressed. The constructor copies MediaDir from the Config, and the Loaded handler
 * selects the language item and fills the SMTP password box. Ok_Click runs only after the settings
 * password prompt passes. It copies control values into Config, restarts the report timer, starts
 * or stops the REST service and updates the startup registry entry. It then saves both settings
 * stores and closes the hosting RadWindow. The other handlers reset controls to defaults, send a
 * test email, pick the media folder and turn the settings password on or off.
 */
namespace Garlebex.Controls
{
  using System;
  using System.Windows;
  using System.Windows.Controls;
  using Helper;
  using Microsoft.Win32;
  using Telerik.Windows.Controls;
  using UsageAnalytics;
  using utils;

  /// <summary>
  /// Interaction logic for GlobalSettings.xaml
  /// </summary>
  public partial class GlobalSettings : UserControl
  {
    /// <summary>
    /// Registered as a dependency property so bound XAML updates when MediaDir_Click or
    /// Default_Click assign it; Ok_Click copies it back into Config.
    /// </summary>
    public static readonly DependencyProperty MediaDirProperty =
      DependencyProperty.Register(nameof(MediaDir), typeof(string), typeof(GlobalSettings), new PropertyMetadata(""));

    public string MediaDir
    {
      get { return (string)GetValue(MediaDirProperty); }
      set { SetValue(MediaDirProperty, value); }
    }

    public Config Config { get; set; }

    /// <summary>
    /// Not cached: each read asks Helpers, so it reflects a password added or removed while the
    /// control is open.
    /// </summary>
    public bool PasswordProtectionEnabled => Helpers.HasSettingsPassword();

    public GlobalSettings(Config config)
    {
      Config = config;
      InitializeComponent();

      MediaDir = config.MediaDir;

      // Deferred to Loaded so the language items exist; if no item's Tag equals config.Language,
      // the current selection is left as it is.
      Loaded += (a, b) => {
        // Language                 
        foreach (var item in language.Items)
        {
          if ((item as ComboBoxItem).Tag.ToString() == config.Language)
            (item as ComboBoxItem).IsSelected = true;
        }

        smtpPassword.Password = Config.SmtpPassword;
      };
    }

    /// <summary>
    /// Commits every field in one pass; nothing reaches Config before this point, so Cancel leaves
    /// Config untouched.
    /// </summary>
    private void Ok_Click(object sender, RoutedEventArgs e)
    {
      // A failed or cancelled prompt returns before any write, keeping the window open and Config
      // unchanged.
      if (!Helpers.ShowSettingsPasswordPrompt(this))
      {
        return;
      }

      // RenderFPS belongs to the Ffmpeg settings store, which is saved separately further down.
      Ffmpeg.Properties.Settings.Default.RenderFPS = (int)renderFps.Value.Value;

      Config.RecordingChunkSizeMb = (int)chunkSize.Value.Value;
      Config.CycleRecording = cycleRecording.IsChecked.Value;
      Config.RecordingSpaceMaxPrecent = diskSpaceLeave.Value.Value;

      Config.ReconnectAfter = (int)reconnectAfter.Value.Value;

      Config.MediaDir = MediaDir;
      Config.DatabaseLifetimeDays = (int)databaseLifetime.Value.Value;

      Config.Email = email.Text;
      Config.SmtpServer = smtpAddress.Text;
      Config.SmtpPort = (int)smtpPort.Value.Value;
      Config.SmtpLogin = smtpLogin.Text;
      Config.SmtpPassword = smtpPassword.Password;
      Config.SmtpSSL = sslOn.IsChecked.Value;

      Config.StartWithWindows = (bool)startWithWindows.IsChecked.Value;
      Config.Language = (language.SelectedItem as ComboBoxItem).Tag.ToString();
      Config.EnableRestApi = (bool)enableRestApi.IsChecked.Value;
      Config.HideToTray = (bool)hideToTray.IsChecked.Value;

      Config.Reports.SendAggregatedReportsEmail = sendAggregatedEmailReports.IsChecked.Value;
      Config.Reports.AggregatedReportsEmailTime = aggregatedReportTime.SelectedTime.Value;

      // this statement is in case the user wanted to start reports immediately after he enabled them
      ((App)Application.Current).Engine.ReportGenerator.SetTimer();

      // Start and Stop are fire-and-forget, so the window closes without waiting for the REST
      // service to change state.
      if (Config.EnableRestApi)
        Async.DoNotAwait(REST.RestManager.Instance.Start());
      else
        Async.DoNotAwait(REST.RestManager.Instance.Stop());

      // The opt-out flag is the inverse of SendUsageStatistics: true means do not send.
      UsageAnalyticsHelper.OptOut(!Properties.Settings.Default.SendUsageStatistics);

      try
      {
        // The " /minimized" switch is stored in the Run value, so an autostart launch passes it to
        // the program.
        String codeLocation = System.Reflection.Assembly.GetEntryAssembly().Location + " /minimized";
        RegistryKey rk = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);

        // The Run entry is named after the Lorvetia resource, so set and delete must use the same
        // name; the delete passes false so a missing value does not throw.
        if (Config.StartWithWindows)
          rk.SetValue((string)Application.Current.FindResource("Lorvetia"), codeLocation);
        else
          rk.DeleteValue((string)Application.Current.FindResource("Lorvetia"), false);
      }
      catch (Exception ex)
      {
        // Registry errors are logged and swallowed, so the settings are still saved and the window
        // still closes.
        AppLogger.BasicError("Failed to change registry value", ex);
      }

      Properties.Settings.Default.Save();
      Ffmpeg.Properties.Settings.Default.Save();

      // Close window
      Helpers.FindAnchestor<RadWindow>(this).Close();
    }

    private void Cancel_Click(object sender, RoutedEventArgs e)
    {
      Helpers.FindAnchestor<RadWindow>(this).Close();
    }

    /// <summary>
    /// Resets the controls, but the Properties and Ffmpeg settings below are written straight into
    /// the in-memory settings objects rather than into controls.
    /// </summary>
    private void Default_Click(object sender, RoutedEventArgs e)
    {
      if (!Helpers.ShowSettingsPasswordPrompt(this))
      {
        return;
      }

      Config c = new Config();

      MediaDir = c.MediaDir;
      chunkSize.Value = c.RecordingChunkSizeMb;
      diskSpaceLeave.Value = c.RecordingSpaceMaxPrecent;
      cycleRecording.IsChecked = c.CycleRecording;

      Properties.Settings.Default.LogAnalytics = false;
      Properties.Settings.Default.LogPlayback = false;
      Properties.Settings.Default.ShowNews = true;
      Properties.Settings.Default.DisableUpdateCheck = false;
      Properties.Settings.Default.SendUsageStatistics = true;

      Ffmpeg.Properties.Settings.Default.RenderFPS = 20;

      reconnectAfter.Value = c.ReconnectAfter;

      databaseLifetime.Value = c.DatabaseLifetimeDays;

      startWithWindows.IsChecked = c.StartWithWindows;
      enableRestApi.IsChecked = c.EnableRestApi;
      hideToTray.IsChecked = c.HideToTray;

      email.Text = c.Email;
      smtpAddress.Text = c.SmtpServer;

      // Always selects the first language item, whatever the fresh Config holds.
      language.SelectedIndex = 0;
    }

    /// <summary>
    /// Changes only the bound MediaDir; Config.MediaDir is updated when OK is pressed.
    /// </summary>
    private void MediaDir_Click(object sender, RoutedEventArgs e)
    {
      var dialog = new System.Windows.Forms.FolderBrowserDialog();
      dialog.RootFolder = Environment.SpecialFolder.MyComputer;

      if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
      {
        if (!Helper.Helpers.HasWriteAccessToFolder(dialog.SelectedPath))
        {
          Helper.Helpers.ShowErrorPopup(FindResource("FolderAccessDenied").ToString(), this);
          return;
        }

        // A subfolder named after the Lorvetia resource is appended, and write access is checked
        // only on the chosen parent folder.
        MediaDir = System.IO.Path.Combine(dialog.SelectedPath, FindResource("Lorvetia").ToString() + " Media");
      }
    }

    /// <summary>
    /// Clearing the picker removes one item and adds none (1 &gt; 0), so the removed time is put
    /// back and SelectedTime keeps a value for Ok_Click to read.
    /// </summary>
    private void aggregatedReportTime_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      if (e.RemovedItems.Count > e.AddedItems.Count)
        (sender as RadTimePicker).SelectedTime = ((DateTime) e.RemovedItems[0]).TimeOfDay;
    }

    private void TestEmail_Click(object sender, RoutedEventArgs e)
    {
      testStatus.Text = "";
      testMail.IsEnabled = false;

      // A throwaway Config holds the unsaved SMTP fields, so testing never changes the real
      // Config.
      Config conf = new Config();
      conf.Email = email.Text;
      conf.SmtpServer = smtpAddress.Text;
      conf.SmtpPort = (int)smtpPort.Value.Value;
      conf.SmtpLogin = smtpLogin.Text;
      conf.SmtpPassword = smtpPassword.Password;
      conf.SmtpSSL = sslOn.IsChecked.Value;

      // Sending runs on the thread pool so the UI stays responsive; the test button stays disabled
      // until the result returns.
      System.Threading.Tasks.Task.Run(() => {

        var mailer = new Core.Mailer(conf);
        var result = mailer.SendMailTest();

        // The controls may only be touched on the UI thread, so the result is marshalled back
        // through the Dispatcher.
        Dispatcher.BeginInvoke(() => {
          if (result)
          {
            testStatus.Text = "OK";
          }
          else
          {
            testStatus.Text = (string) Application.Current.FindResource("Error");
          }

          testMail.IsEnabled = true;
        });
      });

    }

    /// <summary>
    /// When a password already exists, for example when the box is checked to match stored state,
    /// no dialog opens; otherwise the PasswordProtect dialog opens modally over the hosting window.
    /// </summary>
    private void PasswordProtection_Checked(object sender, RoutedEventArgs e)
    {
      if (PasswordProtectionEnabled)
      {
        return;
      }

      var window = new RadWindowControl(Helper.Helpers.FindAnchestor<RadWindow>(this));
      window.Content = new PasswordProtect(this);
      window.Header = (string)FindResource("Security");
      window.Width = 250;

      Helpers.TelerikCloseHack(window);
      window.ShowDialog();
    }

    /// <summary>
    /// Removing the password requires entering it first.
    /// </summary>
    private void PasswordProtection_Unchecked(object sender, RoutedEventArgs e)
    {
      if (!PasswordProtectionEnabled)
      {
        return;
      }

      if (Helpers.ShowSettingsPasswordPrompt(this))
      {
        Helpers.RemoveSettingsPasswordString();
      }
      else
      {
        // Re-checking the box raises PasswordProtection_Checked, which returns early because the
        // password still exists.
        passwordProtection.IsChecked = PasswordProtectionEnabled;
      }
    }
  }
}
