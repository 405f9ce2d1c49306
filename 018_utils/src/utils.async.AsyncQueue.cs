/*
 * A single-threaded queue that pairs produced items with consumers that may arrive before them.
 * The state field is one of four cases, and every public method dispatches on it through Match:
 * Empty, Queued with a non-empty item queue, Awaited with a non-empty list of waiting consumers,
 * and Disposed. Items and waiters are never held at the same time, because Enqueue feeds the
 * oldest waiter first and Dequeue takes a queued item first. No locking is done here.
 */
using System.Linq;
using System;
using System.Collections.Generic;

namespace utils
{
    public class AsyncQueue<TResult>
    {
        public void Enqueue(TResult item)
        {
            state.Match(
                empty: () =>
                {
                    var queue = new Queue<TResult>();
                    queue.Enqueue(item);
                    // Queued is only entered with at least one item, so a Queued state never holds
                    // an empty queue.
                    state = new State.Queued(queue);
                },
                queued: queue =>
                {
                    queue.Enqueue(item);
                },
                awaited: awaiters =>
                {
                    // Waiters are served in arrival order: with waiters [a1, a2], enqueueing x
                    // completes a1 with x and leaves [a2]. Enqueueing y then completes a2, and
                    // with the list empty the queue returns to Empty.
                    var awaiter = awaiters[0];
                    awaiters.RemoveAt(0);
                    if (awaiters.Count == 0)
                    {
                        // return to empty state
                        state = new State.Empty();
                    }
                    // The state is updated before the waiter is completed, so any code that runs
                    // inside CompleteWithSuccess and calls back into this queue sees the new
                    // state.
                    awaiter.CompleteWithSuccess(item);
                },
                disposed: () =>
                {
                    throw new ObjectDisposedException("AsyncQueue");
                });
        }

        /// <summary>
        /// Lets the out-parameter overload of TryDequeue work through the continuation-based one: a
        /// lambda cannot assign an out parameter, so the lambdas return one of these and Get copies
        /// the value out afterwards.
        /// </summary>
        public class TryDequeueResult
        {
            /// <summary>
            /// Shared instance for the no-value case; Get on it yields default(TResult) and false.
            /// </summary>
            static public readonly TryDequeueResult noValue =
                new TryDequeueResult();

            public class HasValue
                : TryDequeueResult
            {
                public readonly TResult value;

                public HasValue(TResult value)
                {
                    this.value = value;
                }

                override public bool Get(out TResult value)
                {
                    value = this.value;
                    return true;
                }
            }

            virtual public bool Get(out TResult value)
            {
                value = default(TResult);
                return false;
            }
        }

        /// <summary>
        /// Calls hasValCont with the oldest queued item when one is present, otherwise noValCont.
        /// It never waits and does not throw on a disposed queue, and in the Awaited state there
        /// are by construction no items to take.
        /// </summary>
        public T TryDequeue<T>(Func<TResult, T> hasValCont, Func<T> noValCont)
        {
            return
                state.Match(
                    empty: () => noValCont(),
                    queued: queue =>
                    {
                        var value = queue.Dequeue();
                        if (queue.Count == 0)
                        {
                            // return to empty state
                            state = new State.Empty();
                        }
                        return hasValCont(value);
                    },
                    awaited: awaiters => noValCont(),
                    disposed: () => noValCont());
        }

        /// <summary>
        /// The default value is returned for every state without an item, including Disposed, so it
        /// cannot be told apart from a queued item equal to it.
        /// </summary>
        public TResult TryDequeue(TResult defaultValue)
        {
            return TryDequeue(v => v, () => defaultValue);
        }

        public TResult TryDequeue()
        {
            return TryDequeue(default(TResult));
        }

        public bool TryDequeue(out TResult value)
        {
            return
                TryDequeue(
                    v =>
                        new TryDequeueResult.HasValue(v) as TryDequeueResult,
                    () => TryDequeueResult.noValue).
                Get(out value);
        }

        /// <summary>
        /// Returns an already completed awaitable when an item is queued. Otherwise it adds a new
        /// Awaiter at the end of the waiter list, to be completed by a later Enqueue or cancelled
        /// by Dispose.
        /// </summary>
        public IAwaitable<TResult> Dequeue()
        {
            return
                state.Match(
                    empty: () =>
                    {
                        var awaiter = new Awaiter<TResult>();
                        var awaiters = new List<Awaiter<TResult>>();
                        awaiters.Add(awaiter);
                        state = new State.Awaited(awaiters);
                        return awaiter;
                    },
                    queued: queue =>
                    {
                        var value = queue.Dequeue();
                        if (queue.Count == 0)
                        {
                            // return to empty state
                            state = new State.Empty();
                        }
                        return Awaiter.CreateSucceeded(value);
                    },
                    awaited: awaiters =>
                    {
                        var awaiter = new Awaiter<TResult>();
                        awaiters.Add(awaiter);

                        return awaiter;
                    },
                    disposed: () =>
                    {
                        throw new ObjectDisposedException("AsyncQueue");
                    }
                );
        }

        /// <summary>
        /// Moves the queue to Disposed and hands back items not yet taken. The Queued case returns
        /// the internal queue object itself rather than a copy, and a second call returns an empty
        /// sequence.
        /// </summary>
        public IEnumerable<TResult> Dispose()
        {
            return
                state.Match(
                    empty: () =>
                    {
                        state = new State.Disposed();
                        return Enumerable.Empty<TResult>();
                    },
                    queued: queue =>
                    {
                        state = new State.Disposed();
                        return queue as IEnumerable<TResult>;
                    },
                    awaited: awaiters =>
                    {
                        state = new State.Disposed();
                        foreach (var awaiter in awaiters)
                        {
                            // Pending consumers are cancelled rather than left waiting. The state
                            // is already Disposed when Cancel runs, so any code it triggers that
                            // calls Enqueue or Dequeue gets ObjectDisposedException.
                            awaiter.Cancel();
                        }
                        return Enumerable.Empty<TResult>();
                    },
                    disposed: () => Enumerable.Empty<TResult>());
        }

        private abstract class State
        {
            /// <summary>
            /// The private constructor means only the nested cases below can derive from State, so
            /// Match covers every possible state.
            /// </summary>
            private State()
            { }

            public interface IHandler
            {
                void OnEmpty();
                void OnQueued(Queue<TResult> queue);
                void OnAwaited(List<Awaiter<TResult>> awaiters);
                void OnDisposed();
            }

            public interface IHandler<T>
            {
                T OnEmpty();
                T OnQueued(Queue<TResult> queue);
                T OnAwaited(List<Awaiter<TResult>> awaiters);
                T OnDisposed();
            }

            /// <summary>
            /// Each case overrides Match to call only the delegate for its own case, passing its
            /// stored collection, in place of type tests on the state field.
            /// </summary>
            public abstract T Match<T>(
                Func<T> empty,
                Func<Queue<TResult>, T> queued,
                Func<List<Awaiter<TResult>>, T> awaited,
                Func<T> disposed
                );

            public abstract void Match(
                Action empty,
                Action<Queue<TResult>> queued,
                Action<List<Awaiter<TResult>>> awaited,
                Action disposed);

            public class Empty
                : State
            {
                public Empty()
                { }

                override public T Match<T>(
                    Func<T> empty,
                    Func<Queue<TResult>, T> queued,
                    Func<List<Awaiter<TResult>>, T> awaited,
                    Func<T> disposed)
                {
                    return empty();
                }

                override public void Match(
                    Action empty,
                    Action<Queue<TResult>> queued,
                    Action<List<Awaiter<TResult>>> awaited,
                    Action disposed)
                {
                    empty();
                }
            }

            public class Queued
                : State
            {
                /// <summary>
                /// The live queue that Enqueue and Dequeue change in place while the state stays
                /// Queued.
                /// </summary>
                public readonly Queue<TResult> queue;

                public Queued(Queue<TResult> queue)
                {
                    this.queue = queue;
                }

                override public T Match<T>(
                    Func<T> empty,
                    Func<Queue<TResult>, T> queued,
                    Func<List<Awaiter<TResult>>, T> awaited,
                    Func<T> disposed)
                {
                    return queued(queue);
                }

                override public void Match(
                    Action empty,
                    Action<Queue<TResult>> queued,
                    Action<List<Awaiter<TResult>>> awaited,
                    Action disposed)
                {
                    queued(queue);
                }

            }

            public class Awaited
                : State
            {
                /// <summary>
                /// Waiting consumers in arrival order; index 0 is the next one Enqueue completes.
                /// </summary>
                public readonly List<Awaiter<TResult>> awaiters;

                public Awaited(List<Awaiter<TResult>> awaiters)
                {
                    this.awaiters = awaiters;
                }

                override public T Match<T>(
                    Func<T> empty,
                    Func<Queue<TResult>, T> queued,
                    Func<List<Awaiter<TResult>>, T> awaited,
                    Func<T> disposed)
                {
                    return awaited(awaiters);
                }

                override public void Match(
                    Action empty,
                    Action<Queue<TResult>> queued,
                    Action<List<Awaiter<TResult>>> awaited,
                    Action disposed)
                {
                    awaited(awaiters);
                }
            }

            public class Disposed
                : State
            {
                public Disposed()
                { }

                override public T Match<T>(
                    Func<T> empty,
                    Func<Queue<TResult>, T> queued,
                    Func<List<Awaiter<TResult>>, T> awaited,
                    Func<T> disposed)
                {
                    return disposed();
                }

                override public void Match(
                    Action empty,
                    Action<Queue<TResult>> queued,
                    Action<List<Awaiter<TResult>>> awaited,
                    Action disposed)
                {
                    disposed();
                }
            }
        }

        /// <summary>
        /// Every queue starts Empty. Transitions replace this field with a new case object, while
        /// the Queued and Awaited collections are changed in place.
        /// </summary>
        private State state = new State.Empty();
    }
}
