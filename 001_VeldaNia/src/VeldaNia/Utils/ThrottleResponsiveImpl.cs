/*
 * Throttles a source so that the first value goes out at once and later ones at most once per
 * period, always as the latest value received. OnNext and the timer callback OnDelay share the
 * latest value, a pending flag, a stopwatch since the last dispatch and the timer handle, all
 * under one lock. Both call the observer only after releasing that lock. Errors and completion go
 * straight to the observer.
 */
using System;
using System.Diagnostics;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;

namespace VeldaNia.Utils
{
    public class ThrottleResponsiveImpl<T> : IDisposable
    {
        private readonly IObserver<T> _observer;
        private readonly TimeSpan _period;
        private readonly SerialDisposable _delayDisposableShared = new SerialDisposable();
        private readonly CompositeDisposable _disposables = new CompositeDisposable();
        private readonly Stopwatch _lastValueStopwatchShared = new Stopwatch();
        private T _lastValueShared;
        private readonly object _syncShared = new object();
        /// <summary>
        /// True while a stored value has not yet been sent.
        /// </summary>
        private bool _newValueArrivedShared;

        public ThrottleResponsiveImpl(IObservable<T> source, TimeSpan period, IObserver<T> observer)
        {
            _period = period;
            _observer = observer;

            _disposables.Add(source.Subscribe(OnNext, observer.OnError, observer.OnCompleted));
        }

        public void Dispose()
        {
            lock (_syncShared)
            {
                // Cancels any pending timer under the lock before the source subscription is
                // released.
                _delayDisposableShared.Dispose();
            }
            _disposables.Dispose();
        }

        private void OnNext(T value)
        {
            bool dispatchNow = false;
            lock (_syncShared)
            {
                _lastValueShared = value;
                _newValueArrivedShared = true;

                // if timer is cancelled we dispatch immediately
                if (_delayDisposableShared.Disposable == null)
                {
                    // dispatch when the first value (stopWatch is not running) or over period limit (stopWatch.Elapsed >= _period)
                    if (!_lastValueStopwatchShared.IsRunning || _lastValueStopwatchShared.Elapsed >= _period)
                    {
                        dispatchNow = true;
                        _newValueArrivedShared = false;
                        _lastValueStopwatchShared.Restart();
                    }

                    // A timer starts even after an immediate dispatch, so values arriving within
                    // the period wait for it. Example with 100 ms: A at 0 goes out at once; B at
                    // 30 and C at 60 are stored, and C goes out at 100. D at 150 waits until 250;
                    // E at 400 goes out at once.
                    _delayDisposableShared.Disposable = CreateDelay();
                }
            }

            if (dispatchNow)
            {
                _observer.OnNext(value);
            }
        }

        private IDisposable CreateDelay()
        {
            return Scheduler.Schedule(Scheduler.Default, _period, OnDelay); ;
        }

        private void OnDelay()
        {
            bool dispatchLater;
            T lastValueToDispatch;
            lock (_syncShared)
            {
                lastValueToDispatch = _lastValueShared;
                dispatchLater = _newValueArrivedShared;
                if (dispatchLater)
                {
                    _newValueArrivedShared = false;
                    _lastValueStopwatchShared.Restart();
                }
                // Clearing the handle lets the next OnNext start a new timer; none is started
                // here.
                _delayDisposableShared.Disposable = null;
            }
            if (dispatchLater)
            {
                _observer.OnNext(lastValueToDispatch);
            }
        }
    }
}
