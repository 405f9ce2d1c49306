/*
 * P/Invoke declarations for Windows error-mode and C runtime abort settings, used to suppress
 * crash and abort dialogs.
 */
using System.Runtime.InteropServices;

namespace VeldaNia.Utils
{
    public static class NativeMethods
    {
        [DllImport("kernel32.dll")]
        public static extern ErrorModes SetErrorMode(ErrorModes mode);

        [DllImport("ucrtbase.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern AbortFlags _set_abort_behavior(AbortFlags flags, AbortFlags mask);

        public static void DisableCrashDialogs()
        {
            // No GPF windows.
            SetErrorMode(SetErrorMode(ErrorModes.SYSTEM_DEFAULT) |
                ErrorModes.SEM_NOGPFAULTERRORBOX | ErrorModes.SEM_FAILCRITICALERRORS | ErrorModes.SEM_NOOPENFILEERRORBOX);

            // No abort message
            _set_abort_behavior(0, AbortFlags._WRITE_ABORT_MSG);
        }
    }
}
