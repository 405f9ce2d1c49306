/*
 * Provides tray-icon notification sources behind INotify. CamlytisNotify shows a NotifyIcon and
 * reports user intent through ObserveSetOpen: true on double-click or the first menu item, false
 * on the second. It disables the first item while observeOpen reports open and shows each
 * NotifyRecord as a balloon. EmptyNotify's stream completes at once with no values.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using Garlebex.Properties;
using System.Reactive.Disposables;
using System.Reactive;
using System.Reactive.Linq;

namespace Garlebex.Notify
{
    class CamlytisNotify : INotify
    {
        readonly System.Reactive.Subjects.ISubject<bool> _subjOpen;

        public IObservable<bool> ObserveSetOpen { get; }

        public CamlytisNotify(string name,
            IObservable<bool> observeOpen, IObservable<NotifyRecord> observeBalloon,
            ContextMenuStrip contextMenu)
        {
            _subjOpen = new System.Reactive.Subjects.Subject<bool>();

            var disp = new CompositeDisposable();
            // Finally runs disp.Dispose when a subscription to ObserveSetOpen ends or is disposed.
            // This hides and disposes the icon and drops both input subscriptions. The subject is
            // never completed here, so unsubscribing is what cleans up.
            ObserveSetOpen = _subjOpen.Finally(disp.Dispose);

            // The menu must already hold at least two items: index 0 acts as Open and index 1 as
            // Close.
            var menuItemOpen = contextMenu.Items[0];
            var menuItemClose = contextMenu.Items[1];

            var notify = new System.Windows.Forms.NotifyIcon();
            notify.Icon = Resources.tray_icon;
            notify.Text = name;
            notify.DoubleClick += _notify_OpenClick;
            notify.Visible = true;
            notify.ContextMenuStrip = contextMenu;

            menuItemOpen.Enabled = true;
            menuItemClose.Enabled = true;
            menuItemOpen.Click += _notify_OpenClick;
            menuItemClose.Click += _notify_CloseClick;

            disp.Add(Disposable.Create(() =>
            {
                notify.Visible = false;
                notify.DoubleClick -= _notify_OpenClick;
                menuItemOpen.Click -= _notify_OpenClick;
                menuItemClose.Click -= _notify_CloseClick;

                notify.Dispose();
            }));

            // Captured at construction, so the object must be built on the UI thread that owns the
            // menu. Both input streams are marshalled back to that thread before they touch the
            // menu or the icon.
            var context = SynchronizationContext.Current;

            disp.Add(observeOpen.ObserveOn(context).Subscribe(isopen =>
            {
                menuItemOpen.Enabled = !isopen;
            }));

            disp.Add(observeBalloon.ObserveOn(context).Subscribe(i =>
            {
                // 30 * 1000 is the balloon timeout in milliseconds, so 30 seconds.
                notify.ShowBalloonTip(30 * 1000, i.Title, i.Message, ToolTipIcon.Info);
            }));
        }

        private void _notify_OpenClick(object sender, EventArgs e)
        {
            _subjOpen.OnNext(true);
        }

        private void _notify_CloseClick(object sender, EventArgs e)
        {
            _subjOpen.OnNext(false);
        }
    }

    class EmptyNotify : INotify
    {
        public IObservable<bool> ObserveSetOpen => Observable.Empty<bool>();
    }

    public class NotifyRecord
    {
        public string Title { get; }
        public string Message { get; }

        public NotifyRecord(string title, string message)
        {
            this.Title = title;
            this.Message = message;
        }
    }
}
