/*
 * Relays text from two callbacks to subscribers of the matching static event, tagging every
 * message as Info. Both callbacks wait on the same static mutex, so a mainflow handler and an
 * analytics handler never run at the same time; the userData pointer is never read.
 */
using System;
using System.Threading;

namespace TelleVel.MVA.Common
{
    public sealed class Logger
    {
        private static object syncRoot = new Object();

        /// <summary>
        /// Levels climb from Silent at 0 through Error, Warning, Info and Verbose up to Trace at 5.
        /// </summary>
        public enum Level
        {
            Silent = 0,
            Error,
            Warning,
            Info,
            Verbose,
            Trace

        };

        private static Mutex _mutex = new Mutex();
        public static event NewEntry OnMainflowEntry = null;

        public delegate void NewEntry(string message, Level level);

        public static event NewEntry OnAnalyticsEntry = null;

        static public void MainflowCallback(string message, IntPtr userData)
        {
            _mutex.WaitOne();
            if (OnMainflowEntry != null)
            {
                OnMainflowEntry(message, Level.Info);
            }
            _mutex.ReleaseMutex();
        }

        static public void AnalyticsCallback(string message, IntPtr userData)
        {

            _mutex.WaitOne();
            if (OnAnalyticsEntry != null)
            {
                OnAnalyticsEntry(message, Level.Info);
            }
            _mutex.ReleaseMutex();
        }
    }
}
