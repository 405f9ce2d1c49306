/*
 * Holds the settings that App serializes to and from AppConfig.xml, plus static paths built from
 * the roaming application-data folder and the executable's folder. Each constructed instance
 * applies ResetToDefault and creates the data folders and seed database copy. Values read from a
 * file then overwrite those defaults. The Language setter reapplies the WPF culture dictionary on
 * each assignment, while ResetToDefault writes the field directly and skips it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Collections.ObjectModel;
using System.Reflection;
using Garlebex.Core;
using Garlebex.Mvvm;
using Helper;
using System.Threading;
using System.Globalization;
using utils;
using Lorvetia;

namespace Garlebex
{
  public class Config : ObservableObject
  {
    public const int Legacy = 779226;

    public string Version { get; set; }

    /// <summary>
    /// Evaluated when the class is first used: the running WPF Application's "Lorvetia" resource,
    /// or "Lorvetia" where there is no WPF (Mono) or no Application.
    /// </summary>
    public static readonly string applicationName = ApplicationName();

    /// <summary>
    /// Falls back to the fixed name whenever the lookup throws, which covers a missing Application,
    /// a missing resource key, or WPF types that cannot be loaded.
    /// </summary>
    private static string ApplicationName()
    {
      try
      {
        return FindApplicationName();
      }
      catch (Exception)
      {
        return "Lorvetia";
      }
    }

    /// <summary>
    /// NoInlining keeps the WPF call in its own method, so a failure to load WPF types surfaces
    /// when this method is called and is caught by ApplicationName.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private static string FindApplicationName()
    {
      return (string)System.Windows.Application.Current.FindResource("Lorvetia");
    }
    public static readonly string configName = "AppConfig.xml";

    private string _language;

    /// <summary>
    /// Every per-user path below derives from applicationName, which is fixed at type
    /// initialization, so data, logs, license and config files all sit in one folder under roaming
    /// AppData.
    /// </summary>
    public static string BaseAppDir => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), applicationName);
    public static string BaseDataDir => Path.Combine(BaseAppDir, "Data");
    public static string BaseMapsDir => Path.Combine(BaseDataDir, "Maps");
    public static string BaseLogsDir => Path.Combine(BaseAppDir, "Logs");
    public static string BaseLicensePath => Path.Combine(BaseAppDir, "License.lic");
    public static string BaseLicensePathV2 => Path.Combine(BaseAppDir, "License.lvc");

    /// <summary>
    /// CodeBase is a file URI; Uri.LocalPath turns it into a file-system path whose directory also
    /// anchors the Pipeline and AddIns folders.
    /// </summary>
    public static string BaseExeDir => Path.GetDirectoryName(new Uri(Assembly.GetEntryAssembly().CodeBase).LocalPath);
    public static string BasePipelineDir => Path.Combine(BaseExeDir, "Pipeline");
    public static string BaseAddInsDir => Path.Combine(BasePipelineDir, "AddIns");
    public static string ConfigPath => Path.Combine(BaseAppDir, configName);
    /// <summary>
    /// Scratch file written by SaveConfig(true) and compared with ConfigPath in
    /// App.CheckIfConfigChanged.
    /// </summary>
    public static string ConfigPathTemp => Path.Combine(BaseAppDir, configName + ".tmp");

    public static string HelpPath => Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Help");

    public static string BasicLogPath => Path.Combine(BaseLogsDir, "BasicLog.txt");
    public static string BasicLog1Path => Path.Combine(BaseLogsDir, "BasicLog.txt.1");
    public static string DatabasePath => Path.Combine(BaseDataDir, "Database.sdf");
    public static string AnalyticsLogPath => Path.Combine(BaseLogsDir, "AnalyticsLog.txt");
    public static string PlaybackLogPath => Path.Combine(BaseLogsDir, "PlaybackLog.txt");
    public static string WatchdogLogPath => Path.Combine(BaseLogsDir, "WatchdogLog.txt");

    public List<VideoChannelConfig> VideoChannelConfigs { get; set; }
    /// <summary>
    /// Lets the synonym deserializer also accept MapConfigs elements for this property;
    /// HeatmapPlanConfigs likewise accepts HeatMapConfigs.
    /// </summary>
    [XmlSynonymDeserializer.Synonyms("MapConfigs")]
    public ObservableCollection<CameraMapConfig> CameraMapConfigs { get; set; }
    [XmlSynonymDeserializer.Synonyms("HeatMapConfigs")]
    public ObservableCollection<HeatmapPlanConfig> HeatmapPlanConfigs { get; set; }
    public double RecordingSpaceMaxPrecent { get; set; }
    public Int32 RecordingChunkSizeMb { get; set; }
    public string MediaDir { get; set; }
    public int ReconnectAfter { get; set; }
    public int DatabaseLifetimeDays { get; set; }
    public bool CycleRecording { get; set; }
    public string Email { get; set; }
    public string SmtpServer { get; set; }
    public int SmtpPort { get; set; }
    public bool SmtpSSL { get; set; }
    public string SmtpLogin { get; set; }
    public string SmtpPassword { get; set; }
    public ReportsConfig Reports { get; set; }
    public bool StartWithWindows { get; set; }
    public bool EnableRestApi { get; set; }
    public bool HideToTray { get; set; }

    /// <summary>
    /// Every set, including the one during XML deserialisation, reapplies the UI culture
    /// dictionary (where WPF runs).
    /// </summary>
    public string Language
    {
      get => _language;
      set
      {
        _language = value;
        RaisePropertyChanged("Language");
        var language = _language;
        WithoutWpf.Try(() => App.SetCulture(language));
      }
    }

    /// <summary>
    /// Resets the scalar settings and Reports only; the channel, map and heatmap collections are
    /// left as they are. The language field is written directly, so no PropertyChanged is raised
    /// and SetCulture does not run, while the thread culture is forced to en-US.
    /// </summary>
    public void ResetToDefault()
    {
      _language = "en-EN";
      System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
      MediaDir = BaseDataDir;
      RecordingSpaceMaxPrecent = 85;
      RecordingChunkSizeMb = 300;
      ReconnectAfter = 10;
      DatabaseLifetimeDays = 30;
      CycleRecording = true;
      Email = "name@gmail.com";
      SmtpServer = "smtp.gmail.com";
      SmtpPort = 587;
      SmtpSSL = true;
      StartWithWindows = false;
      EnableRestApi = true;
      HideToTray = true;

      Reports = new ReportsConfig();
    }

    /// <summary>
    /// Defaults are applied before the collections are created, and CreateDirectories runs on every
    /// construction.
    /// </summary>
    public Config()
    {
      ResetToDefault();
      CreateDirectories();
      VideoChannelConfigs = new List<VideoChannelConfig>();
      CameraMapConfigs = new ObservableCollection<CameraMapConfig>();
      HeatmapPlanConfigs = new ObservableCollection<HeatmapPlanConfig>();
    }

    public static bool Exists()
    {
      return File.Exists(Garlebex.Config.ConfigPath);
    }

    /// <summary>
    /// Creates the app, data, logs and maps folders when missing, then copies Database.sdf from the
    /// application's base directory if no database exists yet. A failure at any step is logged and
    /// the remaining steps are skipped; nothing is thrown to the caller.
    /// </summary>
    public static void CreateDirectories()
    {
      try
      {
        if (!Directory.Exists(BaseAppDir)) Directory.CreateDirectory(BaseAppDir);
        if (!Directory.Exists(Garlebex.Config.BaseDataDir)) Directory.CreateDirectory(Garlebex.Config.BaseDataDir);
        if (!Directory.Exists(Garlebex.Config.BaseLogsDir)) Directory.CreateDirectory(Garlebex.Config.BaseLogsDir);
        if (!Directory.Exists(Garlebex.Config.BaseMapsDir)) Directory.CreateDirectory(Garlebex.Config.BaseMapsDir);

        if (!File.Exists(Garlebex.Config.DatabasePath))
        {
          File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileName(Garlebex.Config.DatabasePath)), Garlebex.Config.DatabasePath);
        }
      }
      catch (Exception err)
      {
        AppLogger.BasicError("Error creating config directories", err);
      }
    }

  }
}
