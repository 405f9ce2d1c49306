/*
 * Adds Rx helpers that turn a stream into growing snapshot arrays, keep only true values, or run a
 * cancellable function on a scheduler as a one-result observable. Each subscription to AsArray
 * gets its own bag, and disposing a Start subscription cancels the token the function receives.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;

namespace Garlebex.NetworkUtilities
{
    public static class ObservableExtensions
    {
        public static IObservable<TResult[]> AsArray<TResult>(this IObservable<TResult> observable, TimeSpan period)
        {
            return Observable.Create<TResult[]>(obs => SubscribeAsArray<TResult>(obs, observable, period));
        }

        private static IDisposable SubscribeAsArray<TResult>(IObserver<TResult[]> observer, IObservable<TResult> source, TimeSpan period)
        {
            // Never cleared, so each emission holds every value seen since subscribing, in no
            // guaranteed order; windows [1,2] then [3] emit two items, then three.
            var observableBag = new ConcurrentBag<TResult>();

            var buffer = source.Buffer(period);
            return buffer.Subscribe(values =>
            {
                foreach (var value in values)
                {
                    observableBag.Add(value);
                }
                // Also runs for empty windows, re-emitting the previous snapshot.
                observer.OnNext(observableBag.ToArray());
            }, observer.OnError, observer.OnCompleted);
        }

        public static IObservable<bool> IsTrue(this IObservable<bool> source)
        {
            return source.Where(value => value);
        }

        public static IObservable<TResult> Start<TResult>(Func<System.Threading.CancellationToken, TResult> function)
        {
            return Start(function, DefaultScheduler.Instance);
        }

        public static IObservable<TResult> Start<TResult>(Func<System.Threading.CancellationToken, TResult> function, IScheduler scheduler)
        {
            return Observable.Create<TResult>((observer) =>
            {
                var cancellation = new CancellationDisposable();
                var ct = cancellation.Token;
                Scheduler.Schedule(scheduler, () =>
                {
                    try
                    {
                        // If disposal happened before this ran, the function is skipped and the
                        // observer gets OnError.
                        ct.ThrowIfCancellationRequested();

                        var result = function(ct);
                        observer.OnNext(result);
                        observer.OnCompleted();
                    }
                    catch (Exception ex)
                    {
                        observer.OnError(ex);
                    }
                });
                // Disposing cancels the token; the scheduled work itself stays queued.
                return cancellation;
            });
        }
    }
}
