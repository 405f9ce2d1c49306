using System;
using System.IO;

namespace Garlebex
{
    /// <summary>
    /// Runs a call that needs WPF. The call is a delegate, compiled only when it runs, so where WPF
    /// can't be loaded (Mono) only that call fails and the fallback answers in its place.
    /// </summary>
    public static class WithoutWpf
    {
        public static T Or<T>(Func<T> withWpf, Func<T> without)
        {
            try
            {
                return withWpf();
            }
            catch (Exception e) when (e is FileNotFoundException || e is TypeLoadException)
            {
                return without();
            }
        }

        /// <summary>Runs the call where WPF is; without WPF there is nothing to do.</summary>
        public static void Try(Action withWpf) => Or(() => { withWpf(); return true; }, () => false);
    }
}
