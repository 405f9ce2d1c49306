/*
 * Runs actions with exceptions caught, announcing out-of-memory failures on one shared static
 * stream, separately from the caller's error handler.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;

namespace VeldaNia.Utils
{
    public static class OutOfMemoryEx
    {
        static System.Reactive.Subjects.ISubject<System.Reactive.Unit> _memory = new System.Reactive.Subjects.Subject<System.Reactive.Unit>();

        public static IObservable<Unit> ObserveOutOfMemory => _memory;

        /// <summary>
        /// Out-of-memory is published and not passed to onError; subscribers run synchronously on
        /// the throwing thread.
        /// </summary>
        public static void Try(this Object obj, System.Action act, System.Action<Exception> onError)
        {
            try { act(); }
            catch (OutOfMemoryException) { _memory.OnNext(Unit.Default); }
            catch (Exception e) { onError(e); }
        }

        public static T Try<T>(this Object obj, Func<T> act, System.Action<Exception> onError)
        {
            try { return act(); }
            catch (OutOfMemoryException) { _memory.OnNext(Unit.Default); }
            catch (Exception e) { onError(e); }

            // Reached after any caught exception, so the caller gets default(T).
            return (T)default;
        }

        /// <summary>
        /// Here out-of-memory is both published and passed to onError, whose result is returned.
        /// </summary>
        public static T Try<T>(this Object obj, Func<T> act, Func<Exception, T> onError)
        {
            try { return act(); }
            catch (OutOfMemoryException e) { _memory.OnNext(Unit.Default); return onError(e); }
            catch (Exception e) { return onError(e); }
        }
    }
}
