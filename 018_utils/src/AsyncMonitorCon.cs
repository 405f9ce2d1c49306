/*
 * Implements an asynchronous lock: Enter completes at once when the lock is free and otherwise
 * queues a pending task, while Exit hands ownership to the oldest waiter or marks the lock free.
 * Lock runs a delegate between Enter and Exit and releases even when the delegate throws.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace utils
{
	public sealed class AsyncMonitorCon
	{
		public Task Enter()
		{
			var tcs=new TaskCompletionSource<int>();

			lock(sync)
			{
                if(!locked)
                {
                    locked=true;

                    return Task.FromResult(0);
                }

                // The lock stays taken; Exit later completes this task, handing ownership over
                // directly.
                awaiters.Enqueue(tcs);
            }

            return tcs.Task;
		}

		public void Exit()
		{
			TaskCompletionSource<int> tcs;

			lock(sync)
			{
                if(!locked)
                {
                    log.WriteError("try exit not get entered monitor");
                    return;
                }

                if(awaiters.Count>0)
				{
					tcs=awaiters.Dequeue();
				}
				else
				{
					locked=false;
					return;
				}
			}

			// Completed outside the lock so that a waiter's continuation, which may run
			// synchronously, never runs while sync is held.
			tcs.SetResult(0);
		}

        public async Task Lock(Func<Task> cont)
        {
            await Enter();

            try
            {
                await cont();
            }
            finally
            {
                Exit();
            }
        }

        public async Task<T> Lock<T>(Func<Task<T>> cont)
        {
            await Enter();

            try
            {
                return await cont();
            }
            finally
            {
                Exit();
            }
        }

        private readonly object sync=new object();

        private bool locked=false;

        private readonly Queue<TaskCompletionSource<int>> awaiters=new Queue<TaskCompletionSource<int>>();
    }
}
