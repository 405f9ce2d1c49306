/*
 * Gives Helpers' tree search, close and relative-conversion methods extension-call forms, each
 * passing its arguments straight on, and fits a WPF window into the screen's work area.
 */
using System.Windows;

namespace Garlebex.Helper
{
    /// <summary>The extension forms of Helpers' tree searches.</summary>
    public static class HelpersExt
    {
        public static T FindAnchestor<T>(this DependencyObject current) where T : DependencyObject => Helpers.FindAnchestor<T>(current);

        public static void TelerikCloseHack(this DependencyObject ctrl) => Helpers.TelerikCloseHack(ctrl);

        public static Point ConvertToRelative(this Point orig, bool direction = true) => Helpers.ConvertToRelative(orig, direction);

        public static Size ConvertToRelative(this Size orig, bool direction = true) => Helpers.ConvertToRelative(orig, direction);
    }

    public static class WinApiHelper
    {
        /// <summary>Gives the window at least the minimum size and brings it back into the screen's work area.</summary>
        public static void FixSize(Window window, int minWidth, int minHeight)
        {
            if (window == null)
                return;
            var area = SystemParameters.WorkArea;
            window.MinWidth = minWidth;
            window.MinHeight = minHeight;
            // Width is first raised to the minimum, then cut to the work area, so on a screen
            // narrower than the minimum the area wins: width 300, minimum 400 and area 1920 give
            // 400, and width 2500 gives 1920.
            window.Width = System.Math.Min(System.Math.Max(window.Width, minWidth), area.Width);
            window.Height = System.Math.Min(System.Math.Max(window.Height, minHeight), area.Height);
            // Runs after the size is fixed because it needs the final width: with an area from 0
            // to 1920, width 400 and left 1800, left becomes 1520 so the right edge stays inside,
            // and a negative left becomes 0.
            window.Left = System.Math.Max(area.Left, System.Math.Min(window.Left, area.Right - window.Width));
            window.Top = System.Math.Max(area.Top, System.Math.Min(window.Top, area.Bottom - window.Height));
        }
    }
}
