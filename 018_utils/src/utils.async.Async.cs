/*
 * Helpers for task-based code: TryCatch sends any exception from an async body, whether thrown
 * synchronously or by the awaited task, to an async handler whose value becomes the result.
 * DetachOnCancel lets a caller stop waiting when a token fires while the underlying task keeps
 * running.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace utils
{
    public static class Async
    {
        public static async Task<T> TryCatch<T>(
            Func<Task<T>> @try, Func<Exception, Task<T>> @catch)
        {
            try
            {
                return await @try();
            }
            catch (Exception exception)
            {
                return await @catch(exception);
            }
        }

        public static async Task TryCatch(
            Func<Task> @try, Func<Exception, Task> @catch)
        {
            try
            {
                await @try();
            }
            catch (Exception exception)
            {
                await @catch(exception);
            }
        }

        // hack to avoid warnings about not using await expressions in async methods
        public static async Task<T> Invoke<T>(Func<Task<T>> func)
        {
            return await func();
        }

        public static void DoNotAwait(this Task task)
        {
            // Just to avoid the "call is not awaited" warning.
        }

        public static Task<T> DetachOnCancel<T>(
            this Task<T> task,
            CancellationToken ct)
        {
            // The continuation carries ct, so if ct is cancelled before task finishes, the
            // returned task ends as cancelled at once. Otherwise it runs right after task and
            // passes through task's result or fault.
            return
                task.ContinueWith(
                    t => t.Result, ct, TaskContinuationOptions.ExecuteSynchronously,
                    TaskScheduler.Current);
        }

        public static Task DetachOnCancel(
            this Task task,
            CancellationToken ct)
        {
            return
                task.ContinueWith(
                    t => t.GetAwaiter().GetResult(), ct, TaskContinuationOptions.ExecuteSynchronously,
                    TaskScheduler.Current);
        }
    }
}
