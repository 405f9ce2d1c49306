/*
 * Runs a WCF web host for RestService as a process-wide singleton and gives clients that wait for
 * new events a simple wake-up signal. Start opens the host on a worker thread; when the HTTP
 * address reservation is refused, it reserves the address through an elevated netsh call and
 * retries once. Stop and Dispose close the host. Waiters take the current task from
 * AwaitNewEvents, and TriggerNewEvents swaps in a fresh task before completing the old one with
 * true, so each trigger releases only those already waiting.
 */
namespace Garlebex.REST
{
    using P = Garlebex.Properties;
    using System;
    using System.Reactive.Disposables;
    using System.Reactive.Linq;
    using System.ServiceModel;
    using System.ServiceModel.Description;
    using System.ServiceModel.Web;
    using System.Threading.Tasks;
    using Garlebex.Helper;
    using System.Collections.Generic;
    using System.Diagnostics;

    public sealed class RestManager : IDisposable
    {
        public static readonly RestManager Instance = new RestManager();

        public RestManager()
        {
        }

        public void Dispose()
        {
            try
            {
                _hostDisposable.Dispose();
            }
            catch (Exception e)
            {
                AppLogger.BasicError("Disposing REST API host failed", e);
            }

            // Completes the pending trigger with false and installs one that has already finished
            // with false, so both current and later waiters return at once.
            TaskCompletionSource<bool> currTrigger = null;
            lock (_sync)
            {
                currTrigger = _newEventsTrigger;
                _newEventsTrigger = new TaskCompletionSource<bool>();
                _newEventsTrigger.SetResult(false);
            }
            // Completed outside the lock, so continuations do not run while the lock is held.
            currTrigger.TrySetResult(false);
        }

        public Task Start() => Task.Run(() =>
        {
            WebServiceHost host = null;
            try
            {
                // OpenHost assigns host before calling Open, so when Open fails the catch can
                // still read the base addresses of the failed host.
                OpenHost(out host);
            }
            catch (AddressAccessDeniedException)
            {
                try
                {
                    // After a three-second pause every base address is reserved and the host is
                    // rebuilt; a second failure is only logged.
                    Task.Delay(TimeSpan.FromSeconds(3)).Wait();
                    AddAddresses(host.BaseAddresses);
                    OpenHost(out host /* refresh local variable */);
                    return;
                }
                catch (Exception e)
                {
                    AppLogger.BasicError("Attempt to reserve address for REST API and restart failed", e);
                    return;
                }
            }
            catch (Exception e)
            {
                AppLogger.BasicError("Starting REST API failed", e);
            }
        });

        /// <summary>
        /// Releases the previous host through the serial disposable, forces a collection and waits
        /// for pending finalizers before the new host is built; errors during that release are
        /// ignored.
        /// </summary>
        private void OpenHost(out WebServiceHost host)
        {
            try
            {
                _hostDisposable.Disposable = null;
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            catch (Exception)
            {
            }
            host = new WebServiceHost(typeof(RestService));
            _hostDisposable.Disposable = host;
            host.Open();
        }

        private void AddAddresses(IEnumerable<Uri> addresses)
        {
            foreach (var addr in addresses)
            {
                AddAddress(addr);
            }
        }

        private void AddAddress(Uri address)
        {
            var domain = Environment.UserDomainName;
            var name = Environment.UserName;
            var baseAddr = address.Scheme + "://+:" + address.Port + "/";
            var args = $"http add urlacl url={baseAddr} user={domain}\\{name}";

            // The runas verb needs UseShellExecute and asks Windows for elevation, and WaitForExit
            // blocks the Start worker until netsh ends.
            var info = new ProcessStartInfo("netsh", args)
            {
                Verb = "runas",
                CreateNoWindow = true,
                WindowStyle = ProcessWindowStyle.Hidden,
                UseShellExecute = true
            };

            Process.Start(info).WaitForExit();
        }

        public void TriggerNewEvents()
        {
            TaskCompletionSource<bool> currTrigger = null;
            lock (_sync)
            {
                currTrigger = _newEventsTrigger;
                _newEventsTrigger = new TaskCompletionSource<bool>();
            }
            // Completed outside the lock, so woken continuations never run while the lock is held.
            currTrigger.TrySetResult(true);
        }

        /// <summary>
        /// Returns the task for the next trigger; a caller must call again after it completes to
        /// wait for the trigger after that.
        /// </summary>
        public Task AwaitNewEvents()
        {
            lock (_sync)
            {
                return _newEventsTrigger.Task;
            }
        }

        public Task Stop() => Task.Run(() =>
        {
            try
            {
                // Clearing the slot disposes the current host, and Start can open a new one later.
                _hostDisposable.Disposable = null;
            }
            catch (Exception e)
            {
                AppLogger.BasicError("Stopping REST API failed", e);
            }
        });

        /// <summary>
        /// Holds at most one host; replacing or clearing it disposes the previous one.
        /// </summary>
        private readonly SerialDisposable _hostDisposable = new SerialDisposable();
        private readonly object _sync = new object();
        private TaskCompletionSource<bool> _newEventsTrigger = new TaskCompletionSource<bool>();
    }
}
