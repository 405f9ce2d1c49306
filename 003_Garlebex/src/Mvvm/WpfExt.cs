/*
 * Extension methods that wrap mouse routed events and DataContextChanged as IObservable streams of
 * their event args. Each stream is cold: subscribing attaches a new handler to the element, and
 * disposing the subscription removes it, so two subscribers mean two handlers.
 */
using System;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Input;

namespace Garlebex.Mvvm
{
    public static class WpfExt
    {
        /// <summary>
        /// forcehandle is passed as AddHandler's handledEventsToo. With true, the stream also
        /// receives presses that another handler already marked Handled; removal needs no such
        /// flag.
        /// </summary>
        public static IObservable<MouseButtonEventArgs> ObserveMouseLeftButtonDown(this UIElement ctrl, bool forcehandle = false)
        {
            return Observable.FromEventPattern<MouseButtonEventHandler, MouseButtonEventArgs>(
                h => ctrl.AddHandler(UIElement.MouseLeftButtonDownEvent, h, forcehandle),
                h => ctrl.RemoveHandler(UIElement.MouseLeftButtonDownEvent, h))
                .Select(evarg => evarg.EventArgs);
        }

        public static IObservable<MouseButtonEventArgs> ObserveMouseLeftButtonUp(this UIElement ctrl, bool forcehandle = false)
        {
            return Observable.FromEventPattern<MouseButtonEventHandler, MouseButtonEventArgs>(
                h => ctrl.AddHandler(UIElement.MouseLeftButtonUpEvent, h, forcehandle),
                h => ctrl.RemoveHandler(UIElement.MouseLeftButtonUpEvent, h))
                .Select(evarg => evarg.EventArgs);
        }


        /// <summary>
        /// Takes a FrameworkElement, though the routed event it attaches is declared on UIElement.
        /// </summary>
        public static IObservable<MouseEventArgs> ObserveMouseLeave(this FrameworkElement ctrl, bool forcehandle = false)
        {
            return Observable.FromEventPattern<MouseEventHandler, MouseEventArgs>(
                h => ctrl.AddHandler(UIElement.MouseLeaveEvent, h, forcehandle),
                h => ctrl.RemoveHandler(UIElement.MouseLeaveEvent, h))
                .Select(evarg => evarg.EventArgs);
        }


        public static IObservable<MouseEventArgs> ObserveMouseEnter(this FrameworkElement ctrl, bool forcehandle = false)
        {
            return Observable.FromEventPattern<MouseEventHandler, MouseEventArgs>(
                h => ctrl.AddHandler(UIElement.MouseEnterEvent, h, forcehandle),
                h => ctrl.RemoveHandler(UIElement.MouseEnterEvent, h))
                .Select(evarg => evarg.EventArgs);
        }

        /// <summary>
        /// DataContextChanged is a plain CLR event rather than a routed one, so it is attached with
        /// += and has no handled-events option.
        /// </summary>
        public static IObservable<DependencyPropertyChangedEventArgs> ObserveDataContextChanged(this FrameworkElement ctrl)
        {
            return Observable.FromEventPattern<DependencyPropertyChangedEventHandler, DependencyPropertyChangedEventArgs>(
                h => ctrl.DataContextChanged += h,
                h => ctrl.DataContextChanged -= h)
                .Select(evarg => evarg.EventArgs);
        }
    }
}
