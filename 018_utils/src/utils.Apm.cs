using System;
using System.Reactive.Disposables;
using System.Threading;
using System.Threading.Tasks;

namespace utils
{
    /// <summary>
    /// Continues asynchronous operations (the ONVIF library's results) with callbacks, or awaits
    /// them with cancellation.
    /// </summary>
    public static class Apm
    {
        /// <summary>
        /// Calls onSuccess with the result or onError with the failure, on the thread that
        /// finishes the operation, unless the returned subscription was disposed first.
        /// </summary>
        public static IDisposable Subscribe<T>(Task<T> operation, Action<T> onSuccess, Action<Exception> onError)
        {
            var subscription = new BooleanDisposable();
            operation.ContinueWith(t =>
            {
                if (subscription.IsDisposed)
                    return;
                if (t.IsFaulted)
                    onError(t.Exception.InnerExceptions.Count == 1 ? t.Exception.InnerException : t.Exception);
                else if (t.IsCanceled)
                    onError(new OperationCanceledException());
                else
                    onSuccess(t.Result);
            }, TaskContinuationOptions.ExecuteSynchronously);
            return subscription;
        }

        /// <summary>The operation's result; cancelled at once when ct is, while the operation goes on.</summary>
        public static Task<T> StartAsTask<T>(Task<T> operation, CancellationToken ct)
        {
            return operation.DetachOnCancel(ct);
        }
    }
}
