/*
 * Provides blocking waits on tasks, usage-analytics hooks that pair page enter and exit events
 * with window and control lifetimes, and a thread-safe holder that disposes each replaced value.
 * It also holds code-behind for the feature, news and update dialogs. The dialogs record analytics
 * through these extensions, and the update dialog reads the watchdog through the application's
 * SerialDisposable. UpdateWindow is driven from outside: Update reports progress, Finish stores
 * the installer path, and only then can the install button pass that path on.
 */
using System;
using System.Threading.Tasks;


#region Task Extensions

namespace Garlebex
{
    public static class TaskEx
    {
        /// <summary>
        /// The await runs inside Task.Run, so its continuation resumes on the thread pool and not
        /// on the calling thread, which is blocked by Wait. A faulted task surfaces from Wait as an
        /// AggregateException.
        /// </summary>
        public static R RunSync <R> (this Task<R> self)
        {

            var task = Task.Run(async () => 
            {
                return await self;
            });
            task.Wait();
            return task.Result;
        }

        /// <summary>
        /// Same pattern as the generic overload, for tasks with no result.
        /// </summary>
        public static void RunSync(this Task self)
        {
            Task.Run(async () =>
            {
                await self;
            }).Wait();
        }
    }
}
#endregion

namespace Garlebex
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Data;
    using System.Xml.Linq;
    using Garlebex.Properties;
    using Telerik.Windows.Controls;
    using Garlebex.UsageAnalytics;
    using utils;

    #region Usage analytics extensions

    public static class UsageAnalyticsExtensions
    {
        public static void UsageAnalyticsContentPageEnterExitOnClosed(this RadWindow wnd)
        {
            // A window with null Content records nothing.
            var type = wnd.Content?.GetType();
            if (type != null)
                wnd.UsageAnalyticsPageEnterExitOnClosed(type);
        }

        public static void UsageAnalyticsPageEnterExitOnClosed(this RadWindow wnd, string pageName)
        {
            // Enter is recorded at once, not when the window appears; exit is recorded when
            // closing begins.
            UsageAnalyticsHelper.EnterPage(pageName);
            wnd.PreviewClosed += (sender, e) => UsageAnalyticsHelper.ExitPage(pageName);
        }

        public static void UsageAnalyticsPageEnterExitOnClosed(this RadWindow wnd, Type pageType = null)
        {
            pageType = pageType ?? wnd.GetType();
            wnd.UsageAnalyticsPageEnterExitOnClosed(pageType.ToString());
        }

        public static void UsageAnalyticsPageEnterExitOnLoadedUnloaded(this FrameworkElement ctrl, Type pageType = null)
        {
            pageType = pageType ?? ctrl.GetType();
            ctrl.UsageAnalyticsPageEnterExitOnLoadedUnloaded(pageType.ToString());
        }

        public static void UsageAnalyticsPageEnterExitOnLoadedUnloaded(this FrameworkElement ctrl, string pageName)
        {
            // Loaded and Unloaded can fire more than once for the same element, and each firing
            // records another enter or exit.
            ctrl.Loaded += (sender, e) => UsageAnalyticsHelper.EnterPage(pageName);
            ctrl.Unloaded += (sender, e) => UsageAnalyticsHelper.ExitPage(pageName);
        }

        /// <summary>
        /// With CallerMemberName, a call from InstallUpdate_Click records an event named
        /// InstallUpdate_Click for the page's runtime type.
        /// </summary>
        public static void UsageAnalyticsSessionEvent(this FrameworkElement page, [CallerMemberName] string eventName = null)
        {
            UsageAnalyticsHelper.SessionEvent(eventName, page.GetType());
        }

        public static void UsageAnalyticsSessionEvent(this FrameworkElement page,
            IDictionary<string, string> parameters, [CallerMemberName] string eventName = null)
        {
            UsageAnalyticsHelper.SessionEvent(eventName, page.GetType(), parameters);
        }
    }

    #endregion

    /// <summary>
    /// Holds one disposable at a time. Assigning a new value disposes the previous one, and once
    /// the holder is disposed, any later value is disposed straight away and never stored.
    /// </summary>
    public class SerialDisposable<T>: IDisposable where T : class, IDisposable
    {
        T _value;
        bool _disposed;

        public T Disposable
        {
            get
            {
                lock (_sync)
                {
                    return _value;
                }
            }
            set
            {
                IDisposable old;
                bool disposed;
                // The swap happens under the lock, but Dispose calls happen after it is released,
                // so a slow Dispose does not block other threads using the holder.
                lock (_sync)
                {
                    old = _value;
                    disposed = _disposed;
                    _value = disposed ? null : value;
                }
                if (old != null)
                    old.Dispose();
                if (disposed && value != null)
                    value.Dispose();
            }
        }
        readonly object _sync = new object();


        public SerialDisposable() {}

        public SerialDisposable(T value)
        {
            Disposable = value;
        }
        
        /// <summary>
        /// The flag is set first, so the setter below disposes the current value and stores null.
        /// Calling this a second time finds null and disposes nothing.
        /// </summary>
        public void Dispose()
        {
            lock (_sync)
            {
                _disposed = true;
            }
            Disposable = null;
        }

        public bool IsDisposed 
        {
            get 
            {
                lock (_sync)
                {
                    return _disposed;
                }
            }
        }
    }

    public partial class PermittedFeatureWindow
    {
        public PermittedFeatureWindow(ContentControl owner)
        {
            InitializeComponent();

            Owner = owner;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            // Focus goes back to the owner after the dialog closes; a null Owner is skipped.
            Closed += (a, b) => Owner?.Focus();
        }

        void Cancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        void BuyPremium_Click(object sender, RoutedEventArgs e)
        {
            // The link comes from the application settings and is handed to Process.Start.
            Process.Start(Settings.Default.BuyChannelsLink);
        }
    }

    public partial class PremiumFeatureWindow
    {
        public PremiumFeatureWindow(ContentControl owner)
        {
            InitializeComponent();

            Owner = owner;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            Closed += (a, b) => Owner?.Focus();
        }

        void Cancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        void BuyPremium_Click(object sender, RoutedEventArgs e)
        {
            Process.Start(Settings.Default.BuyPremiumLink);
        }
    }

    public partial class NewsWindow
    {
        public enum Type
        {
            RemoteNews,
            TrialExpired,
        }

        public NewsWindow(Type type, ContentControl owner, string content = null, bool important = false)
        {
            InitializeComponent();
            this.UsageAnalyticsPageEnterExitOnClosed();
            
            // The header text comes from window resources, with the important flag choosing
            // between the two keys.
            if (!important)
                this.Header = this.FindResource("WhatsNew").ToString();
            else
                this.Header = this.FindResource("ImportantInfo").ToString();

            Owner = owner;
            Closed += (a, b) =>
            {
                // Saving on close keeps changes made through the two-way ShowTrialExpired binding
                // below.
                Settings.Default.Save();
                Owner.Focus();
            };

            switch (type)
            {
                case Type.RemoteNews:
                    webBrowser.Visibility = Visibility.Visible;
                    webBrowser.browser.NavigateToString(content);
                    break;
                case Type.TrialExpired:
                    Width = 270;
                    // NaN lets WPF size the height to fit the content, while the width stays
                    // fixed.
                    Height = Double.NaN;
                    switcher.Visibility = Visibility.Hidden;
                    ResizeMode = ResizeMode.CanMinimize;
                    Header = this.FindResource("TrialExpired").ToString();
                    showIntro.SetBinding(ToggleButton.IsCheckedProperty, new Binding("ShowTrialExpired")
                    {
                        Source = Settings.Default,
                        Mode = BindingMode.TwoWay,
                    });
                    expiredText.Visibility = Visibility.Visible;
                    break;
            }
        }

        void Cancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        void BuyPremium_Click(object sender, RoutedEventArgs e)
        {
            Process.Start(Settings.Default.BuyPremiumLink);
        }
    }

    public partial class UpdateWindow
    {
        public Action CancelAction;

        public UpdateWindow(ContentControl owner)
        {
            InitializeComponent();

            Owner = owner;
            this.UsageAnalyticsPageEnterExitOnClosed();
        }

        /// <summary>
        /// BeginInvoke moves the UI changes onto the window's dispatcher thread, so a download
        /// worker can call this; the path is stored there too.
        /// </summary>
        public void Finish(string updatePath)
        {
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                finish.Visibility = Visibility.Visible;
                ready.Visibility = Visibility.Visible;
                progressGroup.Visibility = Visibility.Hidden;
                downloading.Visibility = Visibility.Hidden;
                _updatePath = updatePath;
            }));
        }

        string _updatePath;

        void InstallUpdate_Click(object sender, RoutedEventArgs e)
        {
            // must close in order to let the update complete
            this.UsageAnalyticsSessionEvent();
            // The main window is closed before the launcher starts.
            Application.Current.MainWindow.Close();

            var exePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SetupLauncher.exe");
            var appPid = Process.GetCurrentProcess().Id;
            // The watchdog process id is read from App.WatchdogDisposable through IfNotNull.
            var watchdogPid = App.WatchdogDisposable.Disposable.IfNotNull(
                    wdd => wdd.WatchdogProcess.IfNotNull(wdp => wdp.Id));
            // With an update path P, app pid 1234 and watchdog pid 5678, the arguments are
            // -updpath="P" -apppid=1234 -wdpid=5678.
            var args = $"-updpath=\"{_updatePath}\" -apppid={appPid} -wdpid={watchdogPid}";
            Process.Start(new ProcessStartInfo(exePath, args) { WindowStyle = ProcessWindowStyle.Hidden });
        }

        void Cancel_Click(object sender, RoutedEventArgs e)
        {
            this.UsageAnalyticsSessionEvent();
            // CancelAction is optional; the window closes either way.
            if (CancelAction != null)
                CancelAction();
            Close();
        }

        internal void Update(double percentage)
        {
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                // For 42.7 the text reads "43 %" because the format rounds, while the bar is set
                // to 42 because the value is truncated first.
                progress.Text = percentage.ToString("0.") + " %";
                progressBar.Value = (double) int.Parse(Math.Truncate(percentage).ToString());
            }));
        }
    }

    public class Version
    {
        /// <summary>
        /// The version number is kept as a compile-time constant.
        /// </summary>
        public const string version = "2.3.6";
    }
}
