/*
 * Turns changes of chosen dependency properties on one owner into a Unit stream and reruns a
 * caller's action on each signal. The constructor builds Initialized, which first fires once every
 * watched property has a value or has changed, then again on each later change. Run subscribes to
 * it, and Dispose tears down every run started.
 */
using System;
using System.Linq;
using System.Reactive;
using System.ComponentModel;
using System.Reactive.Linq;
using System.Reactive.Disposables;
using System.Windows;
using VeldaNia.Utils;

namespace Garlebex.Mvvm
{
    public class DependencyPropertyObserver : IDisposable
    {
        private IObservable<Unit> Initialized { get; }
        private readonly CompositeDisposable _disposables = new CompositeDisposable();

        public DependencyPropertyObserver(DependencyObject owner, params DependencyProperty[] props)
        {
            // With no properties to watch there is nothing to wait for, so one immediate signal
            // makes each Run call its action once.
            if (props == null || props.Length == 0)
            {
                Initialized = Observable.Return(Unit.Default);
                return;
            }

            // CombineLatest stays silent until every per-property stream has emitted at least
            // once. For example, with two properties where one stays null and never changes, Run's
            // action is never called.
            Initialized = props.Select(dp =>
            {
                var pdescr = DependencyPropertyDescriptor.FromProperty(dp, owner.GetType());
                return Observable.Create<Unit>(obs =>
                {
                    // Emits at once when the property already holds a value, so a value set before
                    // subscription still counts toward the first combined signal.
                    if (pdescr.GetValue(owner) != null)
                    {
                        obs.OnNext(Unit.Default);
                    }
                    EventHandler handler = (o, e) =>
                    {
                        if (owner == o) { obs.OnNext(Unit.Default); }
                    };

                    pdescr.AddValueChanged(owner, handler);
                    return () => pdescr.RemoveValueChanged(owner, handler);
                });
            })
            .CombineLatest(it => Unit.Default);
        }

        public IDisposable Run(Func<IDisposable> runFunc)
        {
            var runResult = _disposables.AddNew(new CompositeDisposable());
            var runDisp = _disposables.AddNew(new SerialDisposable());

            Initialized.Subscribe(
                _ =>
                {
                    // runFunc runs first; assigning its result to the SerialDisposable then
                    // disposes the previous run's result, so a rerun replaces what the last run
                    // built.
                    runResult.Add(runDisp.Disposable = runFunc());
                }, e =>
                {
                    Console.WriteLine(e);
                }, runResult);
            return runResult;
        }

        public void Dispose()
        {
            _disposables.Dispose();
        }
    }
}
