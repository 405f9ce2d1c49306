/*
 * Hands one value from a producer to a single consumer through a three-state machine: Ready
 * (nothing pending), Produced (a value waiting, with a callback to fire once it is taken) and
 * Consumed (a consumer waiting, with a callback that delivers a value). Each public method
 * dispatches on the current state through Match and replaces it. For example, SetAndWait(5) while
 * Ready stores Produced(5); a later Get returns a completed task holding 5 and completes
 * SetAndWait's task. If Get comes first, the state becomes Consumed, and a later TrySet(7)
 * completes Get's task with 7. No lock guards the state field.
 */
using System;

using System.Threading.Tasks;

namespace utils
{
	public class AsyncSignal<TResult>
	{
        /// <summary>
        /// The private constructor lets only the nested cases derive, so Match always covers
        /// exactly Ready, Produced and Consumed.
        /// </summary>
        private abstract class State
        {
            public sealed class Ready : State
            {
                public Ready()
                {}

                public override T Match<T>(Func<T> ready,Func<TResult,Action,T> produced,Func<Action<TResult>,T> consumed)
                {
                    return ready();
                }

                public override void Match(Action ready,
                                           Action<TResult,Action> produced,
                                           Action<Action<TResult>> consumed)
                {
                    ready();
                }
            }

            public sealed class Produced : State
            {
                /// <summary>
                /// Holds the value passed to the producing method; callback is invoked when a
                /// consumer takes it.
                /// </summary>
                private readonly TResult result;
                private readonly Action  callback;

                public Produced(TResult result,Action callback)
                {
                    this.result = result;
                    this.callback = callback;
                }

                public override T Match<T>(Func<T> ready,Func<TResult,Action,T> produced,Func<Action<TResult>,T> consumed)
                {
                    return produced(result,callback);
                }

                public override void Match(Action ready,
                                           Action<TResult,Action> produced,
                                           Action<Action<TResult>> consumed)
                {
                    produced(result,callback);
                }
            }

            public sealed class Consumed : State
            {
                /// <summary>
                /// Completes the task that the waiting Get call returned.
                /// </summary>
                private readonly Action<TResult> callback;

                public Consumed(Action<TResult> callback)
                {
                    this.callback = callback;
                }

                public override T Match<T>(Func<T> ready,Func<TResult,Action,T> produced,Func<Action<TResult>,T> consumed)
                {
                    return consumed(callback);
                }

                public override void Match(Action ready,Action<TResult, Action> produced, Action<Action<TResult>> consumed)
                {
                    consumed(callback);
                }
            }

            /// <summary>
            /// Calls the delegate for the concrete case, passing its stored data, and returns that
            /// delegate's result.
            /// </summary>
            public abstract T Match<T>(Func<T>                     ready,
                                       Func<TResult,Action,T>      produced,
                                       Func<Action<TResult>,T>     consumed);

            public abstract void Match(Action      ready,
                                       Action<TResult,Action>      produced,
                                       Action<Action<TResult>>     consumed);

            private State()
            {}
        }

        /// <summary>
        /// Starts empty, so the first Get waits and the first set method stores its value.
        /// </summary>
        private State state = new State.Ready();
		/// <summary>
		/// Ready waits for a producer; Produced takes the stored value at once; Consumed throws,
		/// since only one Get may be pending.
		/// </summary>
		public Task<TResult> Get() => state.Match(()=>
                                                                             {
                                                                                 var tcs = new TaskCompletionSource<TResult>();

                                                                                 state = new State.Consumed(res=>
                                                                                                            {
                                                                                                                tcs.SetResult(res);
                                                                                                            });

                                                                                 return tcs.Task;
                                                                             },
                                                                             (res,cbr)=>
                                                                             {
                                                                                 // Reset to Ready before the callback, so code
                                                                                 // resumed synchronously by completing SetAndWait's
                                                                                 // task finds the signal empty and may set it again.
                                                                                 state = new State.Ready();
                                                                                 cbr(); 
                                                                                 return  Task.FromResult(res);
                                                                             }, 
                                                                             esc=>
                                                                             {
                                                                                 throw new InvalidOperationException("only one active awaiter is allowed");
                                                                             }); 

        /// <summary>
        /// Returns false without storing anything when a value is already pending; otherwise stores
        /// it or delivers it straight to a waiting Get.
        /// </summary>
        public bool TrySet(TResult result) => state.Match(()=>
                                                          {
                                                              var tcs = new TaskCompletionSource<int>();

                                                              // The callback completes a task that no caller
                                                              // holds, so consuming this value releases nobody.
                                                              state = new State.Produced(result,()=>tcs.SetResult(0));

                                                              return  true;
                                                          },
                                                          (p1,p2)=>
                                                          {
                                                              return  false;
                                                          },
                                                          esc=>
                                                          {
                                                              // Cleared before delivery, because the awaiting
                                                              // Get's continuation may run synchronously inside
                                                              // esc and call Get again.
                                                              state = new State.Ready();
                                                              esc(result); 

                                                              return  true;
                                                          });

		/// <summary>
		/// Always leaves the new value in effect and returns the one it displaced: default when
		/// nothing was pending, or when the value went straight to a waiting consumer.
		/// </summary>
		public TResult SetOverride(TResult result) => state.Match(()=>
                                                          {
                                                              var tcs = new TaskCompletionSource<int>();

                                                              state = new State.Produced(result,()=>tcs.SetResult(0));

                                                              return  default(TResult);
                                                          },
                                                          (res,cb)=>
                                                          {
                                                              var tcs = new TaskCompletionSource<int>();

                                                              // The replaced value's callback is not invoked; the
                                                              // new Produced state carries its own callback.
                                                              state = new State.Produced(result,()=>tcs.SetResult(0));

                                                              return  res;
                                                          },
                                                          esc=>
                                                          {
                                                              state = new State.Ready();
                                                              esc(result);
                                                              return  default(TResult);
                                                          });

		/// <summary>
		/// Discards a pending value without running its callback and returns it; in Ready or
		/// Consumed it returns default and leaves a waiting Get pending.
		/// </summary>
		public TResult Reset() => state.Match(()=>default(TResult),
											 (res,cb)=> 
											 {
												 state = new State.Ready();
												 return  res;
											 },
											 cb=>default(TResult));

        /// <summary>
        /// Returns a task that finishes once a consumer has taken the value; it throws if another
        /// value is still pending.
        /// </summary>
        public Task SetAndWait(TResult result) => state.Match(()=>
                                                          {
                                                              var tcs = new TaskCompletionSource<int>();

                                                              // The callback completes the returned task, which
                                                              // Get triggers when it consumes this value.
                                                              state = new State.Produced(result,()=>tcs.SetResult(0));

                                                              return  tcs.Task;
                                                          },
                                                          (p1, p2) =>
                                                          {
                                                              throw new AsyncSignal.OverrideException("the method does not allow to override active signal");
                                                          },
                                                          esc=>
                                                          {
                                                              state = new State.Ready();
                                                              esc(result);
                                                              // The consumer already received the value, so the
                                                              // returned task is based on an already completed
                                                              // task.
                                                              return Task.FromResult(0).ContinueWith(t => { }
                                                                  , TaskContinuationOptions.ExecuteSynchronously);
                                                          });
	}
}
