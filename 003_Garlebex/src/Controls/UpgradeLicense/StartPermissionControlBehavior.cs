/*
 * While attached, left-clicking the element opens an upgrade-license window that shows a
 * ChannelsPermissions view. RunAction returns one CompositeDisposable that removes the click
 * binding and ends the subscription. A SerialDisposable holds the cleanup for the open window, so
 * each element keeps at most one. Setting it to null closes that window; this happens on a new
 * click, when Start emits, or on Closed.
 */
using System;
using System.Reactive.Disposables;
using VeldaNia.Utils;
using Garlebex.Helper;
using Garlebex.Mvvm;
using Helper;
using Telerik.Windows.Controls;

namespace Garlebex.Controls.UpgradeLicense
{
    internal class StartPermissionControlBehavior : ReloadBehavior<System.Windows.FrameworkElement>
    {
        protected override IDisposable RunAction()
        {
            var compositeDisposable = new CompositeDisposable();
            IPermissionManager permMngr = PermissionManager.Instance;

            // Assigning a new value disposes the old one, which closes the window it belonged to.
            var permDisp = compositeDisposable.AddNew(new SerialDisposable());
            permDisp.Disposable = null;

            var cmd = new SubjectCommand<object>();
            var mb = new System.Windows.Input.InputBinding(cmd, new System.Windows.Input.MouseGesture(System.Windows.Input.MouseAction.LeftClick));
            AssociatedObject.InputBindings.Add(mb);
            compositeDisposable.Add(System.Reactive.Disposables.Disposable.Create(() =>
            {
                AssociatedObject.InputBindings.Remove(mb);
            }));

            cmd
                .Subscribe(_ =>
                {
                    // If Start emits before the window exists, cleanup is already disposed, so the
                    // later Add disposes the close action at once.
                    permDisp.Disposable = null;
                    var cleanup = new CompositeDisposable();
                    permDisp.Disposable = cleanup;

                    var pview = new ChannelsPermissions();
                    var vm = new PermissionsViewModel();
                    pview.DataContext = vm;
                    vm.Start(permMngr.ObservePermittedCount).Subscribe(
                        _2 => permDisp.Disposable = null,
                        e => AppLogger.BasicError(e));
                    
                    var wnd = new RadWindowControl(AssociatedObject.FindAnchestor<RadWindow>())
                    {
                        Header = (string)AssociatedObject.FindResource("UpgradeLicense"),
                        Content = pview,
                        WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner
                    };

                    wnd.TelerikCloseHack();
                    wnd.UsageAnalyticsContentPageEnterExitOnClosed();
                    wnd.Closed += (o, ev) =>
                    {
                        permDisp.Disposable = null;
                    };

                    wnd.Show();
                    cleanup.Add(System.Reactive.Disposables.Disposable.Create(() =>
                    {
                        try
                        {
                            wnd.Close();
                        }
                        catch { }
                    }));
                }, e => AppLogger.BasicError(e), compositeDisposable);

            // Disposing removes the binding and subscription, and through permDisp closes any open
            // window.
            return compositeDisposable;
        }
    }
}
