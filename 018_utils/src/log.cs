/*
 * Writes an error message, or an exception's full text, as errors to the trace listeners.
 */
using System;
using System.Diagnostics;

namespace utils
{
    public static class log
    {
        public static void WriteError(string message)
        {
            Trace.TraceError(message);
        }

        public static void WriteError(Exception error)
        {
            Trace.TraceError(error.ToString());
        }
    }
}
