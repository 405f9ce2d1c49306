/*
 * Extension helpers that attach cleanup actions and disposables to a CompositeDisposable, mostly
 * catching exceptions so one failing cleanup does not stop the rest, plus a debug-only registry
 * that records where disposables were created so ones still registered can be logged.
 */
using System;
using System.Diagnostics;
using System.Reactive.Disposables;

namespace VeldaNia.Utils
{
    public static class DisposablesEx
    {
        /// <summary>
        /// Runs Dispose and hands any exception to onErr; with a null onErr the exception is
        /// dropped.
        /// </summary>
        public static void Dispose(this IDisposable self, System.Action<Exception> onErr)
        {
            try
            {
                self.Dispose();
            }
            catch (Exception e)
            {
                if (onErr != null) onErr(e);
            }
        }

        public static void Add(this CompositeDisposable disp, Action act, Action<Exception> log)
        {
            // The action runs when the composite is disposed or the item is removed, and at once
            // if the composite is already disposed.
            disp.Add(Disposable.Create(() =>
                {
                    try { act?.Invoke(); }
                    catch (Exception e) { log?.Invoke(e); }
                }));
        }

        public static void Add(this CompositeDisposable disp, Action act)
        {
            disp.Add(Disposable.Create(() =>
            {
                try
                {
                    act();
                }
                catch
                {
                }
            }));
        }


        /// <summary>
        /// Returns the wrapper so a caller can run the action early; Disposable.Create runs it at
        /// most once, so the composite's later disposal does not repeat it.
        /// </summary>
        public static IDisposable Create(this CompositeDisposable soure, Action act)
        {
            var item = Disposable.Create(() =>
            {
                try { act?.Invoke(); }
                catch { }
            });

            soure.Add(item);

            return item;
        }


        /// <summary>
        /// Returns the same item so creation and registration fit in one expression; a null item is
        /// not added.
        /// </summary>
        public static T AddNew<T>(this CompositeDisposable soure, T item) where T : IDisposable
        {
            if (item != null)
            {
                soure.Add(item);
            }
            return item;
        }

        public static void AddRange(this CompositeDisposable soure, params IDisposable[] items)
        {
            if (items == null || items.Length == 0) return;

            foreach (var item in items)
            {
                soure.Add(item);
            }
        }

        /// <summary>
        /// Same as AddNew with the receiver swapped, for chaining on the disposable; a null
        /// composite leaves it unregistered.
        /// </summary>
        public static IDisposable Collector(this IDisposable  tocollect, CompositeDisposable disp)
        {
            disp?.Add(tocollect);
            return tocollect;
        }


        

    
    }

   

    
    public static class DisposeTracker
    {
        
        /// <summary>
        /// Keyed by hash code, so two objects with equal hash codes share one entry and the later
        /// Register overwrites it.
        /// </summary>
        static readonly System.Collections.Concurrent.ConcurrentDictionary<int, Tuple<string, string>> Map = new System.Collections.Concurrent.ConcurrentDictionary<int, Tuple<string, string>>();

        const int MaxStackSize = 2048;

        /// <summary>
        /// Calls to these methods are left out entirely when the calling code is built without
        /// DEBUG.
        /// </summary>
        [Conditional("DEBUG")]
        public static void Register(IDisposable o)
        {
            var st = Environment.StackTrace;
            Map[o.GetHashCode()] = new Tuple<string, string>(o.GetType().Name, st.Substring(0, Math.Min(MaxStackSize, st.Length)));
        }

        [Conditional("DEBUG")]
        public static void UnRegister(IDisposable o)
        {
            Tuple<string, string> outv;
            Map.TryRemove(o.GetHashCode(), out outv);
        }

        [Conditional("DEBUG")]
        public static void Verify(IDisposable o, string info)
        {
            Tuple<string, string> outv;
            Map.TryGetValue(o.GetHashCode(), out outv);
            // Only objects still registered, never passed to UnRegister, produce a line; file
            // write errors are ignored.
            if (outv!=null)
            {
                var text = string.Format("name = {0}  dat: {1}", outv.Item1,outv.Item2);
                try {
                    System.IO.File.AppendAllLines(@"f:\DISPOSE.TXT", new[] { text });
                }
                catch { }
            }
            
        }

        public static void LogDoubleDispose(IDisposable o)
        {

        }
    }

   
}
