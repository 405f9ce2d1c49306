/*
 * Hosts the main application window. It saves its size and maximized state to user settings and
 * tells a command manager over the engine when it is minimized. It can also hide itself to the
 * tray, and it guards closing behind a settings password and a prompt about unsaved configuration.
 * On load it brings itself to the front and schedules one size correction, and closing shuts down
 * the shared REST manager.
 */
namespace Garlebex
{
    using System;
    using System.Reactive.Disposables;
    using System.Reactive.Linq;
    using System.Windows;
    using System.Reactive.Threading.Tasks;
    using System.Windows.Shell;
    using System.Threading;
    using Garlebex.Core;
    using Garlebex.Helper;
    using Telerik.Windows.Controls;
    using Garlebex.Properties;
    using System.Threading.Tasks;
    using Telerik.Windows.Controls.Navigation;

    public partial class MainWindow : Telerik.Windows.Controls.RadWindow
    {
        public MainWindow(Engine engine)
        {
            Engine = engine;

            this.InitializeComponent();

            Show();

            this.UsageAnalyticsPageEnterExitOnClosed();

            if (Settings.Default.Maximized)
            {
                this.WindowState = WindowState.Maximized;
            }

            // Two-way bindings write every resize back into WndWidth and WndHeight, and these
            // reach disk when PreviewClosed calls Settings.Default.Save.
            SetBinding(MainWindow.WidthProperty, new System.Windows.Data.Binding()
            {
                Source = Settings.Default,
                Path = new PropertyPath("WndWidth"),
                Mode = System.Windows.Data.BindingMode.TwoWay
            });
            SetBinding(MainWindow.HeightProperty, new System.Windows.Data.Binding()
            {
                Source = Settings.Default,
                Path = new PropertyPath("WndHeight"),
                Mode = System.Windows.Data.BindingMode.TwoWay
            });
            // The command manager is built from the mainContent element and the engine, after the
            // window is shown, and it is disposed in PreviewClosed.
            _commandManager = new CommandManager(mainContent, Engine);

            // Runs on every state change: Maximized is stored for the next start, and the command
            // manager is told whether the window is now minimized.
            WindowStateChanged += (a, b) =>
            {
                Settings.Default.Maximized = WindowState == WindowState.Maximized;
                _commandManager.FireWindowStatus(WindowState == WindowState.Minimized);
                // With HideToTray, minimizing removes the window from the taskbar and hides it,
                // and any other state shows it again; the balloon appears only when the new state
                // is Minimized.
                if (Engine.Config.HideToTray)
                {
                    RadWindowInteropHelper.SetShowInTaskbar(this, this.WindowState != WindowState.Minimized);
                    Visibility = WindowState != WindowState.Minimized ? Visibility.Visible : Visibility.Hidden;
                    if (WindowState == WindowState.Minimized)
                    {
                        // Title, AsService and InTray are resource keys, and FindResource throws
                        // if one of them is missing.
                        var title = (string)this.FindResource("Title");
                        ((App)Application.Current).ShowBalloon(title + " " + FindResource("AsService"), title + " " + FindResource("InTray"));
                    }
                }
            };

            this.PreviewClosed += (e, a) =>
            {
                // A failed or declined password prompt sets Cancel, which keeps the window open.
                if (!Helpers.ShowSettingsPasswordPrompt(this))
                {
                    a.Cancel = true;
                }
                Settings.Default.Save();

                // The changed configuration is saved only if the user confirms the popup.
                if (((App)Application.Current).CheckIfConfigChanged())
                {
                    if (Helpers.ShowConfirmPopup((string)this.FindResource("ConfigurationChanged"), this))
                    {
                        ((App)Application.Current).SaveConfig();
                    }
                }
                _commandManager.Dispose();
            };
            // The update check runs on a thread-pool thread, so the constructor does not wait for
            // it.
            Task.Run(() =>
            {
                Helpers.CheckUpdates(this, false, true);
            });
        }

        protected override void OnClosed()
        {
            base.OnClosed();
            // Assigning null disposes any size-fix subscription that is still pending.
            _fixDisp.Disposable = null;
            Garlebex.REST.RestManager.Instance.Dispose();
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Activate, a Topmost toggle and Focus bring the hosting window to the front; turning
            // Topmost straight off again leaves it an ordinary window afterwards.
            var window = this.ParentOfType<Window>();
            window.Activate();
            window.Topmost = true;  // important
            window.Topmost = false; // important
            window.Focus();         // important

            var wndWindow = Window.GetWindow(window);
            // The first tick, about five seconds after load, disposes the subscription itself, so
            // FixSize runs once with 800 by 600 on the captured UI context. Keeping the
            // subscription in _fixDisp lets OnClosed cancel it if the window closes first.
            _fixDisp.Disposable =
                Observable.Interval(TimeSpan.FromSeconds(5))
                    .ObserveOn(SynchronizationContext.Current)
                    .Take(20)
                    .Subscribe(_ =>
                    {
                        _fixDisp.Disposable = null;
                        WinApiHelper.FixSize(wndWindow, 800, 600);
                    });
        }

        private CommandManager _commandManager;

        public Engine Engine
        {
            get;
            private set;
        }
        /// <summary>
        /// Holds at most one size-fix subscription; replacing or clearing it disposes the previous
        /// one.
        /// </summary>
        SerialDisposable _fixDisp = new SerialDisposable();
    }
}
