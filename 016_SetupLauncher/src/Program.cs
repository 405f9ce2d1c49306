/*
 * Closes a watchdog process and then an app process, each found by the ID passed on the command
 * line, and then starts the program at the given path. log4net is configured before any logging
 * happens. Failures to find, wait for or kill a process are logged, and the steps go on. If a
 * process found is still running after its waits, the exception skips the launch and Main returns
 * -1. Otherwise Main returns 0.
 */
using System;
using System.Diagnostics;
using log4net;
using log4net.Config;
using Mono.Options;

namespace SetupLauncher
{
    class Program
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof (Program));

        static int Main(string[] args)
        {
            XmlConfigurator.Configure();
            Log.Info("SetupLauncher started");
            try
            {
                string updpath = null;
                int apppid = 0;
                int wdpid = 0;

                // If an ID value is not a number, int.TryParse leaves that ID at 0. Its result is
                // discarded, so no error is reported.
                var options = new OptionSet()
                {
                    {
                        "updpath=", "the path to the app",
                        v => updpath = v
                    },
                    {
                        "apppid=", "the ID of the app process",
                        v => int.TryParse(v, out apppid)
                    },
                    {
                        "wdpid=", "the ID of the watchdog process",
                        v => int.TryParse(v, out wdpid)
                    },
                };
                options.Parse(args);

                // The watchdog goes first, then the app. An exception from either one means
                // Process.Start is never reached.
                KillWatchdog(wdpid);
                KillApp(apppid);

                Process.Start(updpath);
            }
            catch (Exception ex)
            {
                // Any exception in parsing, closing or launching ends up here and becomes the -1
                // exit code.
                Log.Error("SetupLaucher failed", ex);
                return -1;
            }

            Log.Info("SetupLauncher finished");
            return 0;
        }

        /// <summary>
        /// Gives the app up to 10 seconds to exit on its own, kills it if it is still running, and
        /// then waits up to 10 more seconds. So the wait can last about 20 seconds in all.
        /// </summary>
        private static void KillApp(int apppid)
        {
            Process appProcess = null;
            try
            {
                appProcess = Process.GetProcessById(apppid);
            }
            catch (Exception ex)
            {
                Log.Error("Failed to find the app process", ex);
            }

            if (appProcess != null)
            {
                try
                {
                    appProcess.WaitForExit(10000);
                }
                catch (Exception ex)
                {
                    Log.Error("First attempt to wait for the app to exit failed", ex);
                }

                try
                {
                    if (!appProcess.HasExited)
                    {
                        appProcess.Kill();
                    }
                }
                catch (Exception ex)
                {
                    Log.Error("Attempt to kill the app failed", ex);
                }

                try
                {
                    appProcess.WaitForExit(10000);
                }
                catch (Exception ex)
                {
                    Log.Error("Second attempt to wait for the app to exit failed", ex);
                }
                // Only this check throws, so any failure in the steps above matters only if the
                // process is still alive here.
                if (!appProcess.HasExited)
                    throw new InvalidOperationException(string.Format("App {0} is still alive", apppid));
            }
        }

        /// <summary>
        /// Unlike KillApp, this has no grace period: it kills the watchdog at once and then waits
        /// up to 10 seconds for it to exit.
        /// </summary>
        private static void KillWatchdog(int wdpid)
        {
            Process wdProcess = null;
            try
            {
                wdProcess = Process.GetProcessById(wdpid);
            }
            catch (Exception ex)
            {
                Log.Error("Failed to find the watchdog process", ex);
            }

            if (wdProcess != null)
            {
                try
                {
                    if (!wdProcess.HasExited)
                    {
                        wdProcess.Kill();
                    }
                }
                catch (Exception ex)
                {
                    Log.Error("Attempt to kill the watchdog failed", ex);
                }

                try
                {
                    wdProcess.WaitForExit(10000);
                }
                catch (Exception ex)
                {
                    Log.Error("Waiting for the watchdog to exit failed", ex);
                }
                if (!wdProcess.HasExited)
                    throw new InvalidOperationException(string.Format("Watchdog {0} is still alive", wdpid));
            }
        }
    }
}
