/*
 * Reactive helpers for WPF: turn a dependency property into a stream, deliver notifications on a
 * dispatcher, combine two streams only when both have moved, and bind observables to control
 * properties one or two ways, each returning an IDisposable that ends the binding.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace VeldaNia.Utils
{ 

    public static class ObservableExtensions
    {
        /// <summary>
        /// The current value of the dependency property, then each new value.
        /// </summary>
        public static IObservable<T> ToObservable<T>(this DependencyObject target, DependencyProperty property)
        {
            return Observable.Create<T>(observer =>
            {
                var descriptor = DependencyPropertyDescriptor.FromProperty(property, target.GetType());
                EventHandler handler = (o, e) => observer.OnNext((T)target.GetValue(property));
                // The current value is sent before the handler is attached, so a subscriber starts
                // with a value; the cast throws if the property value is not a T.
                observer.OnNext((T)target.GetValue(property));
                descriptor.AddValueChanged(target, handler);
                // Disposing the subscription detaches only this subscriber's handler.
                return () => descriptor.RemoveValueChanged(target, handler);
            });
        }

        /// <summary>
        /// Delivers the notifications on the dispatcher of the thread that calls this.
        /// </summary>
        public static IObservable<T> ObserveOnCurrentDispatcher<T>(this IObservable<T> source)
        {
            // The dispatcher is taken when this method is called, not when a subscriber
            // subscribes; every notification is queued at Normal priority, so they run in posting
            // order.
            var dispatcher = System.Windows.Threading.Dispatcher.CurrentDispatcher;
            return Observable.Create<T>(observer => source.Subscribe(
                value => dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() => observer.OnNext(value))),
                error => dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() => observer.OnError(error))),
                () => dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(observer.OnCompleted))));
        }

        public static IObservable<TResult> CombineIfBothLatest<TLeft, TRight, TResult>(
        this IObservable<TLeft> leftSource,
        IObservable<TRight> rightSource,
        Func<TLeft, TRight, TResult> selector)
        {
            // Defer gives each subscriber its own pair of counters.
            return Observable.Defer(() =>
            {
                var currentLeft = -1;
                var currentRight = -1;

                // Each side is numbered from 0, and a pair passes only when both numbers differ
                // from the last emitted pair. E.g. left 0 with right 0 emits; a new left 1 with
                // right still 0 is dropped; right 1 then emits (1,1).
                return leftSource.Select((left, no) => Tuple.Create(left, no))
                            .CombineLatest(rightSource.Select((right, no) => Tuple.Create(right, no)),
                                           (x, y) => new { x, y })

                            .Where(t => (t.x.Item2 != currentLeft) && (t.y.Item2 != currentRight))
                            .Do(t =>
                            {
                                currentLeft = t.x.Item2;
                                currentRight = t.y.Item2;
                            })

                            .Select(t => selector(t.x.Item1, t.y.Item1));
            });
        }

        public static IObservable<T> ThrottleResponsive<T>(
            this IObservable<T> source,
            TimeSpan period)
        {
            // Each subscription gets its own ThrottleResponsiveImpl, and disposing that object
            // ends the subscription.
            return Observable.Create<T>(observer => new ThrottleResponsiveImpl<T>(source, period, observer));
        }

        /// <summary>
        /// Two-way binding: target changes go to the source setter and source changes to the target
        /// setter. If a set value echoes back through the other side's observable,
        /// DistinctUntilChanged on the side that already sent it drops the repeat, stopping a loop.
        /// </summary>
        public static IDisposable Bind<TTarget, TSource, TValue>(TTarget target, Func<TTarget, IObservable<TValue>> targetGetter, Action<TTarget, TValue> targetSetter, TSource source, Func<TSource, IObservable<TValue>> sourceGetter, Action<TSource, TValue> sourceSetter)
        {
            var disp = new CompositeDisposable();

            var targetObservable = targetGetter(target).DistinctUntilChanged();
            disp.Add(targetObservable.Subscribe(value =>
            {
                sourceSetter(source, value);
            }));

            var sourceObservable = sourceGetter(source).DistinctUntilChanged();
            disp.Add(sourceObservable.Subscribe(value =>
            {
                targetSetter(target, value);
            }));

            return disp;
        }

        public static IDisposable Bind<TSource>(this TextBox target, TSource source, Func<TSource, IObservable<string>> sourceGetter, Action<TSource, string> sourceSetter)
        {
            // Text changes reach the source only after 250 ms without further edits, and Throttle
            // emits them on its own scheduler rather than the UI thread.
            return Bind(target,
                t => t.ToObservable<string>(TextBox.TextProperty).Throttle(TimeSpan.FromMilliseconds(250)),
                (t, v) => t.Text = v,
                source, sourceGetter, sourceSetter);
        }

        /// <summary>
        /// One-way binding: only source changes are applied to the target, with consecutive equal
        /// values skipped.
        /// </summary>
        public static IDisposable Bind<TTarget, TSource, TValue>(TTarget target, Action<TTarget, TValue> targetSetter, TSource source, Func<TSource, IObservable<TValue>> sourceGetter)
        {
            var disp = new CompositeDisposable();

            var sourceObservable = sourceGetter(source).DistinctUntilChanged();
            disp.Add(sourceObservable.Subscribe(value =>
            {
                targetSetter(target, value);
            }));

            return disp;
        }


        public static IDisposable Bind<TSource, TValue>(this ItemsControl target, TSource source, Func<TSource, IObservable<TValue>> sourceGetter) where TValue : IEnumerable
        {
            return Bind(target,
                (t, v) => t.ItemsSource = v,
                source, sourceGetter);
        }

        /// <summary>
        /// False hides the element but keeps its layout space, unlike BindToCollapsed.
        /// </summary>
        public static IDisposable BindToHidden<TSource>(this UIElement target, TSource source, Func<TSource, IObservable<bool>> sourceGetter)
        {
            return Bind(target,
                (t, v) => t.Visibility = v ? Visibility.Visible : Visibility.Hidden,
                source, sourceGetter);
        }

        public static IDisposable BindToCollapsed<TSource>(this UIElement target, TSource source, Func<TSource, IObservable<bool>> sourceGetter)
        {
            return Bind(target,
                (t, v) => t.Visibility = v ? Visibility.Visible : Visibility.Collapsed,
                source, sourceGetter);
        }
    }
}
