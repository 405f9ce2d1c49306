/*
 * Boots and tears down the WPF application. Startup loads the XML configuration and allows only
 * one running instance, using a local socket to hand off to an existing one. It then starts
 * optional services, builds the Engine and main window, and wires Rx subscriptions for license
 * checks, reboots and tray behaviour. Long-lived subscriptions and helpers are collected in
 * _disposables, which ApplicationExit releases along with the watchdog, the Engine and the add-in
 * host. SaveConfig rebuilds Config's channel list from the Engine before writing, so once the
 * Engine exists its channels decide what is saved. Fatal conditions end in ForceShutdown, which
 * either kills the process at once or shuts down and kills on Exit.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.Windows;
using VeldaNia.Utils;
using Helper;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using Microsoft.Win32;
using MessageBox = System.Windows.MessageBox;
using System.Globalization;
using Garlebex.Core;
using Garlebex.Core.ConfigMigrators;
using Garlebex.UsageAnalytics;
using System.Threading;
using System.Windows.Markup;
using Lorvetia;
using Garlebex.Core.License;
using System.Linq.Expressions;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using utils;
using NotifyRecord = Garlebex.Notify.NotifyRecord;
using NotifyForm = Garlebex.Notify.NotifyForm;
using Application = System.Windows.Application;
using Lorvetia.Watchdog;
using System.Threading.Tasks;
using System.Reactive;
using Telerik.Windows.Controls;
using System.Reactive.Disposables;
using System.Xml.Serialization;
using Garlebex.Core.PingService;
using Garlebex.IPC;
using Garlebex.REST;
using Garlebex.AddIns.EventReceiverHost;
using Garlebex.AddIns.EventReceiverHVAs;

namespace Garlebex
{
  public partial class App : Application
  {

    /// <summary>
    /// Holds the watchdog helper; assigning a new one disposes the previous one, and
    /// ApplicationExit disposes the current one first during teardown.
    /// </summary>
    public static readonly SerialDisposable<AppHelper> WatchdogDisposable = new SerialDisposable<AppHelper>();


    [System.Runtime.InteropServices.DllImport("Kernel32.dll")]
    public static extern bool AttachConsole(int processId);

    /// <summary>
    /// Balloon requests from ShowBalloon flow through this subject to the tray form built at the
    /// end of startup; a plain Subject keeps no history, so records pushed while nothing is
    /// subscribed are dropped.
    /// </summary>
    private ISubject<NotifyRecord> _subjBalloon = new Subject<NotifyRecord>();

    public Engine Engine { get; private set; }
    MainWindow mainWnd { get; set; }

    /// <summary>
    /// Application global configuration
    /// </summary>
    public Config Config { get; private set; }

    /// <summary>
    /// Collects the socket server, Rx subscriptions, tray form and trial notifier created during
    /// startup so ApplicationExit can release them in one call.
    /// </summary>
    public CompositeDisposable _disposables = new CompositeDisposable();

    private void DispatcherUnhandledExceptionHlr(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
    {
      AppLogger.UnhandledError(" >>DispatcherEx << ", e.Exception);
      // ForceShutdown(true) kills the process, so an exception on the UI thread ends the
      // application right after it is logged.
      this.Dispatcher.Invoke(
        () =>
        {
          ForceShutdown(true);
        });
    }

    /// <summary>
    /// Gives the culture dictionary whose NameCulture entry equals culture priority in resource
    /// lookups by moving it to the end of the merged dictionaries, since WPF lets later merged
    /// dictionaries win. Example: with [A (NameCulture en), B (NameCulture de)] and culture en, A
    /// is removed and re-added to give [B, A]. The loop stops after the move because the indices
    /// have shifted; if nothing matches, the order is left unchanged.
    /// </summary>
    public static void SetCulture(string culture)
    {
      var res = System.Windows.Application.Current.Resources;
      for (var i = 0; i < res.MergedDictionaries.Count; ++i)
      {
        var d = res.MergedDictionaries[i];
        if (d.Source != null
          && d.Source.OriginalString.IndexOf("Culture") != -1
            && d[@"NameCulture"].ToString() == culture)
        {
          res.MergedDictionaries.RemoveAt(i);
          res.MergedDictionaries.Add(d);
          break;
        }
      }
      // Whatever dictionary matched, the thread's formatting culture goes back to the one captured
      // at startup, which also undoes the en-US culture that Config.ResetToDefault sets during
      // construction.
      System.Threading.Thread.CurrentThread.CurrentCulture = _initialCulture;
    }

    private static void CurrentDomainUnhandledExceptionHandler(object sender, UnhandledExceptionEventArgs e)
    {
      // Exceptions outside the dispatcher are logged only as text and the process is killed
      // immediately, without the Exit handler that ForceShutdown(false) would add.
      AppLogger.UnhandledError(" >>DomainEx<< " + e.ExceptionObject?.ToString(), null);
      Process.GetCurrentProcess().Kill();
    }

    public void ShowBalloon(string title, string message) {
      _subjBalloon.OnNext(new Notify.NotifyRecord(title, message));
    }

    /// <summary>
    /// Three outcomes. With no file, a default Config is created and written out, and its language
    /// is applied explicitly because the constructor sets the language field without running the
    /// setter. With a readable file, the file is deserialized and passed through ConfigMigrator. If
    /// reading, deserializing or migrating throws, the error is logged and defaults overwrite the
    /// file on disk.
    /// </summary>
    private void LoadConfig()
    {
      if (!Garlebex.Config.Exists())
      {
        Config = new Config();
        SaveConfig();
        SetCulture(Config.Language);

        return;
      }
      try
      {
        // The synonym deserializer also accepts the alternative element names declared with
        // Synonyms attributes on Config.
        var s = new XmlSynonymDeserializer(typeof(Config));

        using (var sr = new StreamReader(Garlebex.Config.ConfigPath))
        {
          Config = (Config)s.Deserialize(sr);
          Config = ConfigMigrator.Migrate(Config);

          sr.Close();
        }
      }
      catch (Exception exception)
      {
        AppLogger.BasicError(exception);
        Config = new Config();
        SaveConfig();
      }
    }

    /// <summary>
    /// Copies the live channel configs into Config before serializing; while Engine is still null,
    /// as during LoadConfig, the list is just emptied. Channels whose SequenceNumber is 0 get the
    /// current sequence number here, and startup later decodes that number with HelperExt.FromUint
    /// as a creation time. With temp set, the XML goes to the .tmp path and no success message is
    /// logged; write errors in either mode are logged and shown in a popup, not thrown.
    /// </summary>
    public void SaveConfig(bool temp = false)
    {
      Config.VideoChannelConfigs.Clear();
      if (this.Engine != null)
      {
        foreach (var videoChannel in this.Engine.VideoChannels)
        {
          if (videoChannel.Config.SequenceNumber == 0)
          {
            videoChannel.Config.SequenceNumber = HelperExt.GetCurrentSequenceNumber();
          }
          Config.VideoChannelConfigs.Add(videoChannel.Config);
        }
      }
      try
      {
        var mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(Config));


        using (var ms = new StreamWriter(temp ? Garlebex.Config.ConfigPathTemp : Garlebex.Config.ConfigPath))
        {
          mySerializer.Serialize(ms, Config);
          ms.Close();
        }
        if (!temp)
        {
          AppLogger.BasicInfo("Configuration saved");
        }
      }
      catch (Exception err)
      {
        AppLogger.BasicError("Error saving configuration", err);
        Garlebex.Helper.Helpers.ShowErrorPopup(err.Message, null);
      }
    }

    /// <summary>
    /// Writes the current state to the temporary file and compares it with the saved one. Any
    /// exception from saving or comparing makes it return true, so a comparison that cannot be made
    /// counts as a change. Saving also rebuilds VideoChannelConfigs and may assign sequence numbers
    /// as a side effect.
    /// </summary>
    public bool CheckIfConfigChanged()
    {
      try
      {
        this.SaveConfig(true);
        try
        {
          return CheckFilesEquality.CheckChanged(Garlebex.Config.ConfigPath,
            Garlebex.Config.ConfigPathTemp);
        }
        catch
        {
        }
      }
      catch (Exception exception)
      {
      }
      return true;
    }

    /// <summary>
    /// Teardown order: the watchdog helper first, then everything in _disposables, then the Engine
    /// if one was created, and finally the add-in host.
    /// </summary>
    private void ApplicationExit(object sender, ExitEventArgs e)
    {
      WatchdogDisposable.Dispose();
      _disposables.Dispose();

      if (Engine != null)
        Engine.Dispose();
      EventReceiverHost.Instance.Unload();
    }

    const int _lchCheckMinsMin = 3;
    const int _lchCheckMinsMax = 12;

    /// <summary>
    /// Process culture captured during startup before the configuration is loaded; every SetCulture
    /// call restores it.
    /// </summary>
    static CultureInfo _initialCulture;

    /// <summary>
    /// Startup is async void, so each await hands control back to the dispatcher, and an exception
    /// escaping this method is raised on the dispatcher context. Most steps are wrapped in their
    /// own try blocks so that one failing service does not stop the rest.
    /// </summary>
    private async void ApplicationStartup(object sender, StartupEventArgs e)
    {

      // Registered first so that exceptions outside the dispatcher at any later point are logged
      // and end the process.
      AppDomain.CurrentDomain.UnhandledException +=
        new UnhandledExceptionEventHandler(CurrentDomainUnhandledExceptionHandler);



      try
      {
        // A corrupt per-user configuration file makes this open throw; the file named in the
        // exception is deleted before Settings.Default is read further down.
        System.Configuration.ConfigurationManager
          .OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.PerUserRoamingAndLocal);
      }
      catch (System.Configuration.ConfigurationErrorsException ex)
      {
        File.Delete(ex.Filename);
      }

      await InitializeUsageAnalytics();

      log4net.Config.XmlConfigurator.Configure();
      // Captured before LoadConfig, because assigning Language while the file is deserialized
      // calls SetCulture, which restores this value.
      _initialCulture = CultureInfo.CurrentCulture;
      LoadConfig();

      // Config is already loaded here even when another instance is running. In that case this
      // instance asks the other one over the socket to restore its window, waits 100 ms and shuts
      // down without creating an Engine.
      if (SingleAppInstanceHelper.TryFindOtherInstance() != null)
      {
        try
        {
          var cl = new SocketClient();
          cl.Send("restore");
        }
        catch (Exception exception)
        {
          AppLogger.BasicError(exception);
        }
        Thread.Sleep(100);
        Shutdown();
        return;
      }

      try
      {
        var server = _disposables.AddNew(new SocketServer());
        // ObserveOn moves each command onto the startup SynchronizationContext before the main
        // window is touched; only "restore" is acted on, un-minimizing and activating the window.
        _disposables.Add(server.ObserveCommand.ObserveOn(SynchronizationContext.Current).Subscribe(
          cmd =>
          {
            try
            {
              if (cmd == "restore")
              {
                if (Current.MainWindow != null)
                {
                  Current.MainWindow.WindowState = WindowState.Normal;
                }
                Current.MainWindow?.Activate();
              }
            }
            catch (Exception exception)
            {
              AppLogger.BasicError(exception);
            }
          }
        ));

        server.Start();

      }
      catch (Exception exception)
      {
        AppLogger.BasicError(exception);
      }

      try
      {
        // Sets TLS 1.2 as the only protocol for ServicePointManager-based connections in the whole
        // process; a failure is logged and startup continues.
        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
      }
      catch (Exception exception)
      {
        AppLogger.BasicError("Cannot apply TLS12..", exception);
      }

      if (!Garlebex.Properties.Settings.Default.EnableCrashDialogs)
      {
        VeldaNia.Utils.NativeMethods.DisableCrashDialogs();
      }

      // WPF elements default to an en-US Language when formatting bindings; overriding the
      // metadata for FrameworkElement makes them use the current culture's IETF tag instead.
      FrameworkElement.LanguageProperty.OverrideMetadata(
        typeof(FrameworkElement),
        new FrameworkPropertyMetadata(
          XmlLanguage.GetLanguage(CultureInfo.CurrentCulture.IetfLanguageTag))
      );

      if (!Garlebex.Properties.Settings.Default.DisableWatchdog)
      {
        InitWatchdog(e.Args);
      }

      // An out-of-memory signal kills the process; errors from that stream are ignored.
      OutOfMemoryEx.ObserveOutOfMemory.ObserveOn(SynchronizationContext.Current)
        .Subscribe((_) =>
        {
          AppLogger.BasicInfo("OUT OF MEMORY. Reboot.");
          ForceShutdown(true);
        }, (err) =>
        {
        }, _disposables);


      LicenseManager.Instance.LogStartTime();

      if (Config.EnableRestApi)
      {
        try
        {
          await RestManager.Instance.Start();
        }
        catch (Exception exception)
        {
          AppLogger.BasicError("Failed to start REST service", exception);
        }
      }

      try
      {
        EventReceiverHost.Instance.Init(new InitInfo(System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(), Garlebex.Helper.Helpers.GetUserInfo(), new AddInLogger()),
          Garlebex.Config.BasePipelineDir, Garlebex.Config.BaseAddInsDir);
      }
      catch (Exception exception)
      {
        AppLogger.BasicError("Failed to load the add-ins", exception);
      }

      // The permission manager is handed to the Engine and is later started with the channel and
      // license-count streams.
      var _helperHost = new PermissionManager();
      Engine = new Engine(Config, _helperHost);


      var trialNotify = _disposables.AddNew(new TrialExpiredNotify());

      Engine.ObserveReboot
        .ObserveOn(SynchronizationContext.Current)
        .Subscribe((_) =>
          {
            AppLogger.BasicInfo("Webcam reboot requested.");
            ForceShutdown(true);
          }, (err) =>
          {
          },
          _disposables);

      // Emits the current channel set immediately and again after every collection change, each
      // time as a new ChannelDescription array; a channel with sequence number n gets the creation
      // time HelperExt.FromUint(n).
      var channelsUpdate =
        Observable.FromEventPattern<NotifyCollectionChangedEventHandler, NotifyCollectionChangedEventArgs>(
              h => this.Engine.VideoChannels.CollectionChanged += h,
              h => this.Engine.VideoChannels.CollectionChanged -= h)
            .Select(it => this.Engine.VideoChannels)
            .StartWith(this.Engine.VideoChannels)
            .Select(it => it.Select(ch =>
            {
              var creationTime = HelperExt.FromUint(ch.Config.SequenceNumber);
              return new ChannelDescription(ch.Id, creationTime, ch.IsFromFile);
            }).ToArray());

      // If the license file cannot be read, the count stream starts at 0 channels; later counts
      // come from ObserveChannelCount on the UI context.
      int INITIAL_CH_COUNT = 0; try { INITIAL_CH_COUNT = Garlebex.Core.License.Activator.GetFromFile().channels; } catch { }
      var licenseChannelsUpdate = Garlebex.Core.License.Activator.ObserveChannelCount.StartWith(INITIAL_CH_COUNT).ObserveOn(SynchronizationContext.Current);
      _disposables.Add(_helperHost.Start(channelsUpdate,
        licenseChannelsUpdate.Select(i => new ChannelsManagerData { count = i })
      ));

      // Validates the license every 3 minutes (_lchCheckMinsMin) on the UI context. Interval first
      // fires only after one period, so the first check is the explicit one below. License
      // exceptions are logged on each tick without stopping the timer.
      var billingValidateCheckScheduler = Observable
        .Interval(TimeSpan.FromMinutes(_lchCheckMinsMin))
        .ObserveOn(SynchronizationContext.Current);
      billingValidateCheckScheduler.Subscribe(_ =>
        {
          try
          {
            LicenseManager.Instance.ValidateLicense(Engine);
          }
          catch (LorvetiaLicenseException licenseException)
          {
            AppLogger.BasicError($"Startup > License validation failed: {licenseException.Message}");
          }
        }, err =>
        {
          AppLogger.BasicError(err);

        }, _disposables);

      try
      {
        // Tries to obtain a license and then validates it against the Engine; a license exception
        // is logged and startup continues with whatever license state resulted.
        await Garlebex.Core.License.Activator.TryToGetLicense();
        LicenseManager.Instance.ValidateLicense(Engine);
        UsageAnalyticsHelper.Info("Startup > License validation succeed: " + LicenseManager.Instance.License.ToString());
      }
      catch (LorvetiaLicenseException licenseException)
      {
        AppLogger.BasicError($"Startup > License validation failed: {licenseException.Message}");
      }

      // When the ping service answers DiscardLicense, the license is removed and the trial-expired
      // window is shown over MainWindow.
      PingService.Run(Engine)
        .Subscribe(ret =>
          {
            if (ret == PingResult.DiscardLicense)
            {
              LicenseManager.Instance.RemoveLicense();
              trialNotify.Show(MainWindow);
            }
          }
          ,
          err =>
          {
            AppLogger.BasicError(err);
          },
          _disposables
        );

      AppLogger.BasicInfo($"Found {Engine.VideoChannels.Count} video channels");

      // Any /minimized argument starts the main window minimized. The check uses
      // Application.Current.MainWindow, which WPF sets to the first window created on this thread.
      bool cmdMinimized = false;
      foreach (var t in e.Args)
      {
        if (t == "/minimized")
          cmdMinimized = true;
      }

      mainWnd = new MainWindow(Engine);
      // With OnMainWindowClose, closing the main window ends the app, and its Closed handler also
      // adds the kill-on-Exit step through ForceShutdown(false).
      Current.ShutdownMode = ShutdownMode.OnMainWindowClose;
      mainWnd.Closed += (oo, ee) => ForceShutdown(false);

      if (cmdMinimized && Application.Current.MainWindow != null)
      {
        Application.Current.MainWindow.WindowState = WindowState.Minimized;
      }

      if (LicenseManager.Instance.License == LicenseManager.LiTypes.TrlExp)
      {
        trialNotify.Show(MainWindow);
      }

      AppLogger.BasicInfo("App started, basic logging is enabled");
      AppLogger.PlaybackInfo("App started, playback logging is enabled");
      AppLogger.AnalyticsInfo("App started, analytics logging is enabled");

      UsageAnalyticsHelper.Info("App started", new Dictionary<string, string>
        {
          {"VideoChannels.Count", $"{Config.VideoChannelConfigs.IfNotNull(vcs => vcs.Count)}"},
          {"CameraMaps.Count", $"{Config.CameraMapConfigs.IfNotNull(ms => ms.Count)}"},
          {"HeatMapPlans.Count", $"{Config.HeatmapPlanConfigs.IfNotNull(ms => ms.Count)}"}
        });


      // True only while a main window exists and is Normal or Maximized; a minimized or missing
      // window gives false.
      Func<bool> canClose = () => Application.Current.MainWindow != null
          ? Application.Current.MainWindow.WindowState == WindowState.Normal ||
            Application.Current.MainWindow.WindowState == WindowState.Maximized
          : false;

      // A BehaviorSubject seeded with the current state and updated on every StateChanged, so the
      // tray form gets the latest value as soon as it subscribes.
      var subjState = new System.Reactive.Subjects.BehaviorSubject<bool>(
        canClose()
      );

      _disposables.Add(System.Reactive.Linq.Observable
        .FromEventPattern(
          h => Application.Current.MainWindow.StateChanged += h,
          h => Application.Current.MainWindow.StateChanged -= h)
        .Subscribe(_ => subjState.OnNext(canClose()))
      );

      var title = this.FindResource("Title").ToString();
      // The tray form gets the window-state stream and the balloon subject. It is shown hidden, at
      // zero size and outside the taskbar, and a failure to show it is only logged.
      form = new NotifyForm(title, subjState, _subjBalloon);
      _disposables.Add(form);
      try
      {
        form.Visible = false;
        form.Width = 0;
        form.Height = 0;
        form.ShowInTaskbar = false;
        form.Show();

      }
      catch (Exception exception)
      {
        AppLogger.BasicError(exception);
      }

      // A true value from the tray form restores and activates the main window; false shuts the
      // app down through ForceShutdown(false).
      _disposables.Add(form.ObserveRestoreWindow
        .ObserveOn(SynchronizationContext.Current)
        .Subscribe(isOpen =>
        {
          try
          {
            if (isOpen)
            {
              Application.Current.MainWindow.WindowState = WindowState.Normal;
              Application.Current.MainWindow.Activate();
            }
            else
            {
              ForceShutdown(false);
            }
          }
          catch (Exception exception)
          {
            AppLogger.BasicError(exception);
          }
        }));
    }

    /// <summary>
    /// With force set, the process is killed at once. Otherwise an Exit handler is added that logs
    /// and kills the process after WPF's normal shutdown, ending it even if foreground threads are
    /// still running. Each call adds another such handler.
    /// </summary>
    private void ForceShutdown(bool force)
    {
      if (force)
      {
        Process.GetCurrentProcess().Kill();
      }

      Current.Exit += (o, e) =>
      {
        AppLogger.BasicInfo("stop process..");
        Process.GetCurrentProcess().Kill();
      };

      Shutdown();
    }

    /// <summary>
    /// Runs before log4net is configured. Opt-out is the inverse of the SendUsageStatistics
    /// setting, and any failure is logged while startup continues.
    /// </summary>
    private static async Task InitializeUsageAnalytics()
    {
      try
      {
        await UsageAnalyticsHelper.InitWpf(UsageAnalyticsHelper.MainGaTrackingId);
        UsageAnalyticsHelper.OptOut(!Garlebex.Properties.Settings.Default.SendUsageStatistics);
      }
      catch (Exception exception)
      {
        AppLogger.BasicError(exception);
      }
    }

    /// <summary>
    /// The helper is stored in WatchdogDisposable before its InitWatchdog runs, so it is still
    /// disposed at exit if initialization throws; errors passed to the callback are logged.
    /// </summary>
    private void InitWatchdog(string[] cmdargs)
    {
      try
      {
        var appHelper = new AppHelper();
        WatchdogDisposable.Disposable = appHelper;
        appHelper.InitWatchdog(cmdargs, (ex) => { AppLogger.BasicError(ex); });

      }
      catch (Exception exception)
      {
        AppLogger.BasicError(exception);
      }
    }

    #region LorvetiaLiveApp

    private NotifyForm form;

    /// <summary>
    /// Keeps at most one trial-expired window open per instance. Show first clears the serial
    /// disposable, which closes any window it opened earlier, then opens a new one and stores an
    /// action that closes it. Dispose closes the current window, and exceptions from Close are
    /// ignored.
    /// </summary>
    private class TrialExpiredNotify : IDisposable
    {
      private readonly SerialDisposable _disp = new SerialDisposable();

      public void Show(System.Windows.Controls.ContentControl owner)
      {
        _disp.Disposable = null;
        var wnd = new NewsWindow(NewsWindow.Type.TrialExpired, owner);
        wnd.Show();
        _disp.Disposable = Disposable.Create(
          () =>
          {
            try
            {
              wnd.Close();
            }
            catch
            {
            }
          }
        );
      }

      public void Dispose()
      {
        _disp.Dispose();
      }
    }
    #endregion
  }
}
