/*
 * Connects the app to its watchdog. When the app is started with -wdpid and -wdpath, as the
 * watchdog does on a relaunch, it adopts the process with that PID only if its executable path
 * matches. When the app is started with neither option, it launches the watchdog executable from
 * its own folder, passing -pid and -path that point back at itself. The chosen process is exposed
 * through WatchdogProcess, and a kill action is held in a SerialDisposable, so Dispose or a later
 * InitWatchdog call stops it. Failures are wrapped and passed to onerr instead of being thrown.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reactive.Disposables;
using System.Windows;
using Mono.Options;

namespace Lorvetia.Watchdog
{
    public sealed class AppHelper : IDisposable
    {
        /// <summary>
        /// Assigning a new Disposable disposes the previous one, so calling InitWatchdog again
        /// kills the earlier watchdog before the new one is tracked.
        /// </summary>
        private readonly SerialDisposable serialDisposable = new SerialDisposable();

        public Process WatchdogProcess { get; private set; }

        public void Dispose()
        {
            serialDisposable.Dispose();
        }

        public void InitWatchdog(string[] cmdargs, Action<Exception> onerr)
        {
            try
            {
                // Check arguments to know whether the app was restarted by the watchdog
                int wdpid = 0;
                string wdpath = null;

                OptionSet options = new OptionSet
                {
                    {
                        "wdpid=",
                        "the ID of the watchdog process",
                        v =>
                        {
                            // A non-numeric value leaves wdpid at 0; if -wdpath was given, neither
                            // branch below runs and no watchdog is tracked.
                            int.TryParse(v, out wdpid);
                        }
                    },
                    {
                        "wdpath=",
                        "the path to the watchdog",
                        v =>
                        {
                            wdpath = v;
                        }
                    }
                };

                options.Parse(cmdargs);


                Process wdprocess = null;

                if (wdpid > 0)
                {
                    // Any failure here, such as the PID having exited or wdpath being null, is
                    // swallowed and leaves wdprocess null, so a PID whose path does not match is
                    // never adopted.
                    try
                    {
                        // check that the pid in argument belongs to the watchdog
                        var proc = Process.GetProcessById(wdpid);
                        // Equality check could work, but only if the full paths are exactly the same.
                        if (Path.GetFullPath(proc.MainModule.FileName).Equals(Path.GetFullPath(wdpath), StringComparison.OrdinalIgnoreCase))
                        {
                            wdprocess = proc;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (wdpid == 0 && string.IsNullOrEmpty(wdpath))
                {
                    // Only a plain launch, with neither watchdog option, starts a new watchdog;
                    // this process's own PID and path become its -pid and -path.
                    var currentProcess = Process.GetCurrentProcess();
                    var path = currentProcess.MainModule.FileName;
                    var pid = currentProcess.Id;
                    var folder = Path.GetDirectoryName(path);
                    // The watchdog is expected next to the app, named from the "Lorvetia" resource;
                    // a missing resource throws and is reported through onerr.
                    wdpath = Path.Combine(folder, $"{Application.Current.FindResource("Lorvetia")?.ToString()}.Watchdog.exe");
                    var args = $"-pid={pid} -path=\"{path}\"";
                    var startInfo = new ProcessStartInfo(wdpath)
                    {
                        Arguments = args,
                        CreateNoWindow = true,
                        UseShellExecute = false
                    };

                    // With UseShellExecute false and CreateNoWindow true, the watchdog starts
                    // directly without a console window.
                    wdprocess = Process.Start(startInfo);
                    if (wdprocess == null)
                    {
                        throw new InvalidOperationException("Process.Start(watchdog) returned null");
                    }
                }

                this.WatchdogProcess = wdprocess;

                // The kill runs on Dispose or when replaced; any exception it raises is wrapped
                // and passed to onerr instead of propagating out of Dispose.
                serialDisposable.Disposable = Disposable.Create(() =>
                {
                    try
                    {
                        wdprocess.Kill();
                    }
                    catch (Exception ex)
                    {
                        var ex2 = new InvalidOperationException("Watchdog failed to stop", ex);
                        onerr(ex2);
                    }
                });
            }
            catch (Exception ex)
            {
                var ex2 = new InvalidOperationException("Watchdog failed to start", ex);
                onerr(ex2);
            }
        }
    }
}
