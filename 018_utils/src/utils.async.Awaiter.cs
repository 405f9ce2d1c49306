using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace utils
{
    /// <summary>
    /// A value that can be awaited once it is completed or cancelled.
    /// </summary>
    public interface IAwaitable<TResult>
    {
        TaskAwaiter<TResult> GetAwaiter();
    }

    /// <summary>
    /// An awaitable completed from outside: with a value, or cancelled.
    /// </summary>
    public class Awaiter<TResult> : IAwaitable<TResult>
    {
        private readonly TaskCompletionSource<TResult> tcs = new TaskCompletionSource<TResult>();

        public TaskAwaiter<TResult> GetAwaiter()
        {
            return tcs.Task.GetAwaiter();
        }

        public void CompleteWithSuccess(TResult result)
        {
            tcs.TrySetResult(result);
        }

        public void Cancel()
        {
            tcs.TrySetCanceled();
        }
    }

    public static class Awaiter
    {
        public static Awaiter<TResult> CreateSucceeded<TResult>(TResult result)
        {
            var awaiter = new Awaiter<TResult>();
            awaiter.CompleteWithSuccess(result);
            return awaiter;
        }
    }
}
