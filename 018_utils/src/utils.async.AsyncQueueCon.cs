/*
 * A lock-guarded queue for concurrent producers and consumers. Each Enqueue adds an item and swaps
 * in a fresh TaskCompletionSource, completing the old one to wake every consumer waiting on it.
 * Each woken consumer loops to compete for the item again under the lock.
 */
using System.Threading.Tasks;
using System.Threading;
using System.Collections.Generic;

namespace utils
{
    public class AsyncQueueCon<T>
    {
        public void Enqueue(T item)
        {
            TaskCompletionSource<int> currentTcs;
            lock (queue)
            {
                currentTcs = tcs;
                queue.Enqueue(item);
                tcs = new TaskCompletionSource<int>();
            }
            // Completed outside the lock so continuations that SetResult may run inline do not
            // execute while the lock is held.
            currentTcs.SetResult(0);
        }

        public async Task<T> Dequeue()
        {
            while (true)
            {
                Task<int> task;
                lock (queue)
                {
                    if (queue.Count > 0)
                    {
                        return queue.Dequeue();
                    }
                    task = tcs.Task;
                }
                await task;
            }
        }

        public async Task<T> Dequeue(CancellationToken ct)
        {
            while (true)
            {
                Task<int> task;
                lock (queue)
                {
                    if (queue.Count > 0)
                    {
                        return queue.Dequeue();
                    }
                    task = tcs.Task;
                }
                await task.DetachOnCancel(ct);
            }
        }

        private Queue<T> queue = new Queue<T>();
        private TaskCompletionSource<int> tcs = new TaskCompletionSource<int>();
    }
}
