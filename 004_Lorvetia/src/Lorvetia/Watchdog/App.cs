/*
 * Keeps another program alive. It reads the target's PID and executable path from the command
 * line, waits 25 seconds for it to start, then pings it every five seconds. When the process is
 * gone, or fails two responsiveness checks in a row, the watchdog kills it if needed and starts it
 * again with -wdpid and -wdpath pointing back at the watchdog, so the app can adopt this watchdog
 * instead of starting another. The startup loop and Ping share the PID, the path, the uptime
 * stopwatch and the attempt counter. Any exception that escapes the loop is logged as fatal and
 * shuts the watchdog down.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using log4net;
using Mono.Options;
using Garlebex.UsageAnalytics;

namespace Lorvetia.Watchdog
{
    using log4net.Config;

    public class App : Application
    {
        /// <summary>
        /// Set to the new child's PID after each relaunch, so later pings target the restarted
        /// process.
        /// </summary>
        private static int _appPid;

        private static string _appPath;

        /// <summary>
        /// Measures the watched process's uptime for log messages; it is stopped when the process
        /// is lost or killed and restarted after a relaunch.
        /// </summary>
        private readonly Stopwatch _stopwatch = new Stopwatch();

        private const int _pollAttemptsMax = 2;

        /// <summary>
        /// Counts consecutive unresponsive pings; any ping that does not return early resets it to
        /// zero.
        /// </summary>
        private int _pollAttempts = 0;

        private static readonly ILog Log = LogManager.GetLogger(typeof(App));

        [STAThread]
        public static void Main()
        {
            var app = new App();
            app.Exit += (s, e) =>
            {
                LogInfo("Watchdog stopped");
            };
            app.Run();
        }

        protected override void OnStartup(StartupEventArgs eargs)
        {
            base.OnStartup(eargs);

            var args = eargs.Args;

            XmlConfigurator.Configure();
            LogInfo("Watchdog started");

            this.DispatcherUnhandledException += (s, e) =>
            {
                LogError("DispatcherUnhandledException", e.Exception);
            };

            // Not awaited: OnStartupAsync is async void and catches its own exceptions, so startup
            // returns while the ping loop keeps running on the dispatcher.
            OnStartupAsync(args);
        }

        private async void OnStartupAsync(string[] args)
        {
            try
            {
                _stopwatch.Start();

                await UsageAnalyticsHelper.InitWpf(UsageAnalyticsHelper.WdGaTrackingId, TimeSpan.FromSeconds(1));
                UsageAnalyticsHelper.OptOut(false);

                OptionSet options = new OptionSet
                {
                    {
                        "pid=",
                        "the ID of the process",
                        v =>
                        {
                            // A missing or non-numeric value leaves _appPid at 0, which the
                            // argument check below rejects.
                            int.TryParse(v, out _appPid);
                        }
                    },
                    {
                        "path=",
                        "the path to the program",
                        v =>
                        {
                            _appPath = v;
                        }
                    }
                };

                options.Parse(args);

                // File.Exists returns false for a null path, so a missing -path also fails here,
                // and the catch then shuts the watchdog down.
                if (_appPid <= 0 || !File.Exists(_appPath))
                {
                    throw new InvalidOperationException("Failed with the args: " + String.Join(" ", args));
                }

                // wait for the app to start
                await Task.Delay(TimeSpan.FromSeconds(25));
                while (true)
                {
                    // do ping every interval
                    await Task.Delay(TimeSpan.FromSeconds(5));
                    await Ping();
                }
            }
            catch (Exception ex)
            {
                LogFatal("Watchdog failed", ex);
                Shutdown();
            }
        }

        private async Task Ping()
        {
            Process appProcess = null;

            try
            {
                // This throws when no process has this PID, which is treated as the app having
                // exited; appProcess stays null and the code falls through to the relaunch.
                appProcess = Process.GetProcessById(_appPid);
            }
            catch (Exception)
            {
                LogFatal(String.Format("Cannot find the app by PID {0} (Uptime: {1})", _appPid, _stopwatch.Elapsed));
                _stopwatch.Stop();
            }

            // Check whether the PID belongs to the app
            // Equality check could work, but only if the full paths are exactly the same.
            if (appProcess != null && !Path.GetFullPath(_appPath).Equals(Path.GetFullPath(appProcess.MainModule.FileName), StringComparison.OrdinalIgnoreCase))
            {
                // A live PID that now belongs to another executable stops the watchdog through the
                // startup catch before anything is killed.
                throw new InvalidOperationException(String.Format("Paths point to different files: \"{0}\", \"{1}\"", _appPath, appProcess.MainModule.FileName));
            }

            // do ping
            if (appProcess != null && !appProcess.Responding)
            {
                // Example: the first unresponsive ping raises the count to 1, which is below 2, so
                // Ping returns and waits; a second one in a row raises it to 2, and the process is
                // killed.
                LogFatal(String.Format("The app is not responding at attempt {0} (Uptime: {1})", ++this._pollAttempts, _stopwatch.Elapsed));

                if (this._pollAttempts < _pollAttemptsMax)
                {
                    return;
                }

                _stopwatch.Stop();
                appProcess.Kill();
                // Waiting for exit before clearing appProcess means the old instance is gone
                // before the relaunch below starts a new one.
                appProcess.WaitForExit();

                appProcess = null;
            }

            this._pollAttempts = 0;

            // Restore the app
            if (appProcess == null)
            {
                LogInfo("The app is about to be restarted");
                var currentProcess = Process.GetCurrentProcess();
                var wdpid = currentProcess.Id;
                var wdpath = currentProcess.MainModule.FileName;
                // These option names match the ones AppHelper parses, so the relaunched app can
                // find and verify this watchdog.
                var args = String.Format("-wdpid={0} -wdpath=\"{1}\"", wdpid, wdpath);
                var startInfo = new ProcessStartInfo(_appPath) { Arguments = args };
                appProcess = Process.Start(startInfo);
                if (appProcess == null)
                {
                    throw new InvalidOperationException(String.Format("The app \"{0}\" failed to start", _appPath));
                }
                _appPid = appProcess.Id;
                LogInfo("The app was restarted");
                // Together with the 5-second loop delay, the next ping comes about 20 seconds
                // after the relaunch.
                _stopwatch.Restart();

                // wait for the app restart
                await Task.Delay(TimeSpan.FromSeconds(15));
            }
        }

        /// <summary>
        /// Errors and fatal messages go both to log4net and to usage analytics; info messages go
        /// only to log4net.
        /// </summary>
        private static void LogError(string message, Exception exception = null)
        {
            Log.Error(message, exception);
            UsageAnalyticsHelper.Error(message, exception);
        }

        private static void LogInfo(string message)
        {
            Log.Info(message);
        }

        private static void LogFatal(string message, Exception exception = null)
        {
            Log.Fatal(message, exception);
            UsageAnalyticsHelper.Fatal(message, exception);
        }
    }
}
