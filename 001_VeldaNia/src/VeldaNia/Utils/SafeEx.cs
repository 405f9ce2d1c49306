/*
 * Exception-tolerant versions of Rx and LINQ operators: user callbacks run inside try/catch,
 * failures go to an error handler, the failing item is dropped or passed through, and the stream
 * keeps going instead of terminating. Subscriptions can be collected into a disposable collection
 * for later teardown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Disposables;
using System.Reactive.Subjects;

namespace VeldaNia.Utils
{
    public static class SafeEx
    {
        /// <summary>
        /// Subscribes to the outer stream immediately, not when the result is subscribed, so values
        /// sent before anyone subscribes are lost through the Subject. Each new inner stream
        /// disposes the previous one. Inner and outer errors go to onErr without ending the result,
        /// and the result never completes.
        /// </summary>
        public static IObservable<T> Switch<T>(this IObservable<IObservable<T>> self, Action<Exception> onErr)
        {
            var subj = new Subject<T>();
            IDisposable disp = null;
            // The Finally runs when the outer stream completes, fails or is disposed, and then
            // also drops the current inner stream.
            var mainDisp = self
                .Finally(() =>
                {
                    try { disp?.Dispose(); }
                    catch (Exception e) { Console.WriteLine(e); }
                })
                .Subscribe(t =>
                {
                    disp?.Dispose();
                    disp = t.Subscribe(
                        rt => subj.OnNext(rt),
                        e => onErr(e));
                },
                ee => onErr(ee));

            // Ending any one subscription to the result disposes the outer subscription and,
            // through it, the current inner one, for every subscriber.
            return subj
               .Finally(() =>
               {
                   try { mainDisp?.Dispose(); }
                   catch (Exception e) { Console.WriteLine(e); }
               });
        }

        /// <summary>
        /// An exception from onNext goes to OnError and later items keep arriving; only a source
        /// error ends the subscription. The subscription is added to disp, and the return is disp
        /// cast to IDisposable, null unless the collection also implements IDisposable, as
        /// CompositeDisposable does.
        /// </summary>
        public static IDisposable Subscribe<T>(this IObservable<T> source, Action<T> onNext, Action<Exception> OnError, ICollection<IDisposable> disp)
        {
            disp.Add(
            source.Subscribe(
                it =>
                {
                    try { onNext(it); }
                    catch (Exception e) { OnError?.Invoke(e); }
                },
                OnError, () => { }));

            return disp as IDisposable;
        }

        /// <summary>
        /// Same as above, with a counter that starts at 0 for each subscription.
        /// </summary>
        public static IDisposable Subscribe<T>(this IObservable<T> source, Action<T, int> onNext, Action<Exception> OnError, ICollection<IDisposable> disp)
        {
            disp.Add(
            source
                .Select((i, c) => new { value = i, counter = c })
                .Subscribe(
                    it =>
                    {
                        try { onNext(it.value, it.counter); }
                        catch (Exception e) { OnError?.Invoke(e); }
                    },
                    OnError, () => { }));

            return disp as IDisposable;
        }

        /// <summary>
        /// Writes each value to the console and adds the subscription to disp; nothing is returned.
        /// </summary>
        public static void Subscribe<T>(this IObservable<T> source, Object p, ICollection<IDisposable> disp)
        {
            disp.Add(
            source
                .Subscribe(
                    e =>
                    {
                        Console.WriteLine(e);
                    }, () => { }));
        }


        /// <summary>
        /// Carries a success flag beside the value so a failed projection can be dropped even when
        /// a real result equals default(R).
        /// </summary>
        class Wrapper<P>
        {
            public P Value { get; }
            public Boolean IsSuccess { get; }
            public Wrapper(P value, Boolean isSuccess)
            {
                Value = value;
                IsSuccess = isSuccess;
            }
        }

        /// <summary>
        /// A null source yields an empty stream; an item whose projection throws is reported and
        /// skipped.
        /// </summary>
        public static IObservable<R> Select<T, R>(this IObservable<T> source, Func<T, R> action, Action<Exception> OnError)
        {
            return source
                ?.Select(it =>
                {
                    try { return new Wrapper<R>(action(it), true); }
                    catch (Exception e) { OnError?.Invoke(e); return new Wrapper<R>(default(R), false); }
                })
                .Where(it => it.IsSuccess)
                .Select(it => it.Value)
                ?? Observable.Empty<R>();
        }

        /// <summary>
        /// The index is the item's position in the source, so it counts items that were later
        /// dropped.
        /// </summary>
        public static IObservable<R> Select<T, R>(this IObservable<T> source, Func<T, int, R> action, Action<Exception> OnError)
        {
            return source
                ?.Select((it, c) =>
                {
                    try { return new Wrapper<R>(action(it, c), true); }
                    catch (Exception e) { OnError?.Invoke(e); return new Wrapper<R>(default(R), false); }
                })
                .Where(it => it.IsSuccess)
                .Select(it => it.Value)
                ?? Observable.Empty<R>();
        }

        /// <summary>
        /// Evaluated lazily: the projection and OnError run during enumeration, again on every
        /// enumeration.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<R> Select<T, R>(this System.Collections.Generic.IEnumerable<T> source, Func<T, R> action, Action<Exception> OnError)
        {
            return source
                ?.Select(it =>
                {
                    try { return new Wrapper<R>(action(it), true); }
                    catch (Exception e) { OnError?.Invoke(e); return new Wrapper<R>(default(R), false); }
                })
                .Where(it => it.IsSuccess)
                .Select(it => it.Value)
                ?? Enumerable.Empty<R>();
        }

        public static System.Collections.Generic.IEnumerable<R> Select<T, R>(this System.Collections.Generic.IEnumerable<T> source, Func<T, int, R> action, Action<Exception> OnError)
        {
            return source
                ?.Select((it,c) =>
                {
                    try { return new Wrapper<R>(action(it,c), true); }
                    catch (Exception e) { OnError?.Invoke(e); return new Wrapper<R>(default(R), false); }
                })
                .Where(it => it.IsSuccess)
                .Select(it => it.Value)
                ?? Enumerable.Empty<R>();
        }

        /// <summary>
        /// An exception from criteria is reported and counts as false, so the item is filtered out.
        /// </summary>
        public static IObservable<T> Where<T>(this IObservable<T> source, Func<T, Boolean> criteria, Action<Exception> OnError)
        {
            return source
                ?.Where(it =>
                {
                    try { return criteria(it); }
                    catch (Exception e) { OnError?.Invoke(e); return false; }
                })
                ?? Observable.Empty<T>();
        }

        public static System.Collections.Generic.IEnumerable<T> Where<T>(this System.Collections.Generic.IEnumerable<T> source, Func<T, Boolean> criteria, Action<Exception> OnError)
        {
            return source
                ?.Where(it =>
                {
                    try { return criteria(it); }
                    catch (Exception e) { OnError?.Invoke(e); return false; }
                })
                ?? Enumerable.Empty<T>();
        }

        /// <summary>
        /// A throwing action is reported and the item still passes on; unlike Select and Where, a
        /// null source gives null rather than an empty stream.
        /// </summary>
        public static IObservable<T> DoSafe<T>(this IObservable<T> source, Action<T> action, Action<Exception> OnError)
        {
            if (source == null) return null;
            return source
                .Do(it =>
                {
                    try
                    {
                        action?.Invoke(it);
                    }
                    catch (Exception e) { OnError?.Invoke(e); }
                });
        }

        /// <summary>
        /// Behaves the same as DoSafe.
        /// </summary>
        public static IObservable<T> Do<T>(this IObservable<T> source, Action<T> action, Action<Exception> OnError)
        {
            if (source == null) return null;
            return source
                .Do(it =>
                 {
                     try { action?.Invoke(it); }
                     catch (Exception e) { OnError?.Invoke(e); }
                 });
        }

        public static System.Collections.Generic.IEnumerable<T> Do<T>(this System.Collections.Generic.IEnumerable<T> source, Action<T> action, Action<Exception> OnError)
        {
            if (source == null) return null;
            // Lazy: the action runs each time the result is enumerated, not when Do is called.
            return source
                .Select(it =>
                {
                    try { action?.Invoke(it); }
                    catch (Exception e) { OnError?.Invoke(e); }
                    return it;
                });
        }


    }
}
