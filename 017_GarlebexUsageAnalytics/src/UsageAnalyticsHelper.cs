/*
 * Wraps the CSharpAnalytics AutoMeasurement API in static calls that report app start, opt-out
 * state, exceptions, events and screen views. Each call catches its own failures and writes them
 * to Trace.TraceError, so a telemetry failure at the call site is never thrown to the caller.
 * InitWpf starts AutoMeasurement using the entry assembly's name and version, and the other
 * methods then work through AutoMeasurement and its Client. Error, Fatal and Info queue their
 * tracking call on the WPF dispatcher through OnUiThread, while SessionEvent and EnterPage call
 * the client directly on the caller's thread.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using CSharpAnalytics;
using CSharpAnalytics.Sessions;
using Trace = System.Diagnostics.Trace;

namespace Garlebex.UsageAnalytics
{
    public static class UsageAnalyticsHelper
    {
        public static readonly string MainGaTrackingId = "UA-XXXXXXXX-1";

        public static readonly string WdGaTrackingId = "UA-XXXXXXXX-2";


        /// <summary>
        /// Any failure is logged and swallowed, including one thrown by the awaited Start, so the
        /// application keeps running without analytics.
        /// </summary>
        public static async Task InitWpf(string trackingId, TimeSpan? uploadInternal = null)
        {
            try
            {
                // GetEntryAssembly can return null when the process has no managed entry point;
                // the NullReferenceException that follows is caught below.
                var assembly = Assembly.GetEntryAssembly();
                var appShortName = assembly.GetName().Name;
                var appVersion = assembly.GetName().Version.ToString();
                AutoMeasurement.Instance = new WpfAutoMeasurement(appShortName);
                // A no-op writer discards the library's debug output.
                AutoMeasurement.DebugWriter = d => {};
                await AutoMeasurement.Start(new MeasurementConfiguration(trackingId, appShortName, appVersion), contentGroup: "", uploadInternal: uploadInternal);
            }
            catch (Exception e)
            {
                Trace.TraceError(e.ToString());
            }
        }


        public static void OptOut(bool optOut)
        {
            try
            {
                AutoMeasurement.SetOptOut(optOut);
            }
            catch (Exception e)
            {
                Trace.TraceError(e.ToString());
            }
        }

        public static bool DidUserOptedOut()
        {
            try
            {
                // If the status can't be read, the catch returns false, so the user is treated as
                // not opted out.
                return AutoMeasurement.VisitorStatus == VisitorStatus.OptedOut;
            }
            catch (Exception e)
            {
                Trace.TraceError(e.ToString());
                return false;
            }
        }





        public static void Error(string message, Exception exception)
        {
            try
            {
                // The exception's ToString includes its type, message and stack trace, e.g. "Save
                // failed | System.IO.IOException: ...". A null exception leaves just "Save failed
                // | ".
                var description = $"{message} | {exception}";
                // The catch covers only the queuing step, which fails if Application.Current is
                // null. An exception thrown inside the lambda is raised later on the dispatcher
                // and is outside this try.
                OnUiThread(() => { AutoMeasurement.Client.TrackException(description, false); });
            }
            catch (Exception e)
            {
                Trace.TraceError(e.ToString());
            }
        }

        public static void Error(string message)
        {
            try
            {
                OnUiThread(() => { AutoMeasurement.Client.TrackException(message, false); });
            }
            catch (Exception e)
            {
                Trace.TraceError(e.ToString());
            }
        }

        public static void Fatal(string message, Exception exception)
        {
            try
            {
                var description = $"{message} | {exception}";
                // Same as Error, except true is passed where Error passes false.
                OnUiThread(() => { AutoMeasurement.Client.TrackException(description, true); });
            }
            catch (Exception e)
            {
                Trace.TraceError(e.ToString());
            }
        }


        public static void Info(string message)
        {
            try
            {
                OnUiThread(() => { AutoMeasurement.Client.TrackEvent(message, "INFO"); });
            }
            catch (Exception e)
            {
                Trace.TraceError(e.ToString());
            }
        }

        public static void Info(string message, IDictionary<string, string> parameters)
        {
            try
            {
                var action = message;
                // KeyValuePair formats as "[key, value]", so {a=1, b=2} gives " { [a, 1], [b, 2] }
                // ". A null dictionary gives " {  } ".
                var label = " { " + string.Join(", ", parameters ?? new Dictionary<string, string>()) + " } ";
                OnUiThread(() => { AutoMeasurement.Client.TrackEvent(action, "INFO", label); });
            }
            catch (Exception e)
            {
                Trace.TraceError(e.ToString());
            }
        }


        public static void SessionEvent(string eventName, Type pageType)
        {
            try
            {
                // Runs on the calling thread, with no dispatcher hop. A null pageType throws here
                // and is caught below.
                AutoMeasurement.Client.TrackEvent(eventName, pageType.ToString());
            }
            catch (Exception e)
            {
                Trace.TraceError(e.ToString());                
            }
        }

        public static void SessionEvent(string eventName, Type pageType, IDictionary<string, string> parameters)
        {
            try
            {
                var label = " { " + string.Join(", ", parameters ?? new Dictionary<string, string>()) + " } ";
                AutoMeasurement.Client.TrackEvent(eventName, pageType.ToString(), label);
            }
            catch (Exception e)
            {
                Trace.TraceError(e.ToString());
            }
        }

        public static void EnterPage(string page)
        {
            try
            {
                AutoMeasurement.Client.TrackScreenView(page);
            }
            catch (Exception e)
            {
                Trace.TraceError(e.ToString());
            }
        }

        public static void ExitPage(string page)
        {
        }

        /// <summary>
        /// Queues the call on the WPF dispatcher. Kept apart, so that where WPF can't be loaded the
        /// failure is raised at the call and caught by the caller's own try block.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void OnUiThread(Action action)
        {
            // BeginInvoke returns without waiting, so the caller moves on before the tracking call
            // runs.
            Application.Current.Dispatcher.BeginInvoke(action);
        }







    }
}
