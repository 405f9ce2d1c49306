/*
 * Clamping helpers for numbers, WPF points, rectangles and 3D values, built on one generic clamp;
 * the ref overloads shift a pair of coordinates together so a span keeps its length where the
 * range allows.
 */
using System;
using System.Windows;
using System.Windows.Media.Media3D;


namespace VeldaNia.Utils
{
    public static class FitToRangeExtensions
    {
        /// <summary>
        /// Inclusive clamp, e.g. 15.FitToRange(0, 10) gives 10; min above max throws
        /// ArgumentException.
        /// </summary>
        public static T FitToRange<T>(this T val, T min, T max) where T : IComparable<T>
        {
            if (min.CompareTo(max) > 0)
                throw new ArgumentException();

            if (val.CompareTo(min) < 0)
                return min;

            if (val.CompareTo(max) > 0)
                return max;

            return val;
        }

        public static Point FitToRange(this Point val, Rect bounds)
        {
            return new Point(
                FitToRange(val.X, bounds.Left, bounds.Right),
                FitToRange(val.Y, bounds.Top, bounds.Bottom));
        }

        /// <summary>
        /// Inclusive on both ends, and does not check min against max.
        /// </summary>
        public static bool IsFitToRange<T>(this T val, T min, T max) where T : IComparable<T>
        {
            return val.CompareTo(min) >= 0 && val.CompareTo(max) <= 0;
        }

        /// <summary>
        /// Moves the origin inside bounds, then trims the far edges, e.g. val (8,2,5,5) in bounds
        /// (0,0,10,10) gives left 8, top 2, right 10, bottom 7, so (8,2,2,5).
        /// </summary>
        public static Int32Rect FitToRange(this Int32Rect val, Int32Rect bounds)
        {
            var left = FitToRange(val.X, bounds.X, bounds.X + bounds.Width);
            var top = FitToRange(val.Y, bounds.Y, bounds.Y + bounds.Height);

            var right = FitToRange(left + val.Width, left, bounds.X + bounds.Width);
            var bottom = FitToRange(top + val.Height, top, bounds.Y + bounds.Height);

            // ROI on edges of image will be empty. It is better then errors.
            right = Math.Max(left, right);
            bottom = Math.Max(top, bottom);

            var w = right - left;
            var h = bottom - top;
            return new Int32Rect(left, top, w, h);
        }

        public static Point3D FitToRange(this Point3D val, Rect3D bounds)
        {
            return new Point3D(
                FitToRange(val.X, bounds.X, bounds.X + bounds.SizeX),
                FitToRange(val.Y, bounds.Y, bounds.Y + bounds.SizeY),
                FitToRange(val.Z, bounds.Z, bounds.Z + bounds.SizeZ));
        }

        /// <summary>
        /// Each vector component is clamped as if it were a point coordinate inside bounds.
        /// </summary>
        public static Vector3D FitToRange(this Vector3D val, Rect3D bounds)
        {
            return new Vector3D(
                FitToRange(val.X, bounds.X, bounds.X + bounds.SizeX),
                FitToRange(val.Y, bounds.Y, bounds.Y + bounds.SizeY),
                FitToRange(val.Z, bounds.Z, bounds.Z + bounds.SizeZ));
        }

        /// <summary>
        /// On a tie both Max and Min return val1.
        /// </summary>
        public static T Max<T>(T val1, T val2) where T : IComparable<T>
        {
            return val1.CompareTo(val2) < 0 ? val2 : val1;
        }

        public static T Min<T>(T val1, T val2) where T : IComparable<T>
        {
            return val1.CompareTo(val2) > 0 ? val2 : val1;
        }

        /// <summary>
        /// Shifts both values by how far the lower one falls below min, then by how far the higher
        /// one exceeds max, keeping their gap; with force each is then clamped. E.g. 2 and 14 in
        /// [0,10] shift by 4 to -2 and 10, and force gives 0 and 10.
        /// </summary>
        public static void FitToRange(ref Double val1, ref Double val2, Double min, Double max, Boolean force = true)
        {
            if (min > max) throw new ArgumentException();

            var offstart = Math.Min(val1, val2) - Math.Min(val1, val2).FitToRange(min, Double.MaxValue);

            val1 -= offstart;
            val2 -= offstart;

            var offstop = Math.Max(val1, val2) - Math.Max(val1, val2).FitToRange(Double.MinValue, max);

            val1 -= offstop;
            val2 -= offstop;

            if (force)
            {
                val1 = Math.Max(val1, min);
                val1 = Math.Min(val1, max);

                val2 = Math.Max(val2, min);
                val2 = Math.Min(val2, max);
            }
        }

        /// <summary>
        /// Applies the pair shift per axis with force on, so a segment that fits is moved into rect
        /// without changing its size.
        /// </summary>
        public static void FitToRange(ref Point p1, ref Point p2, Rect rect)
        {
            var s1X = p1.X;
            var s1Y = p1.Y;

            var s2X = p2.X;
            var s2Y = p2.Y;

            FitToRange(ref s1X, ref s2X, rect.Left, rect.Right);
            FitToRange(ref s1Y, ref s2Y, rect.Top, rect.Bottom);

            p1 = new Point(s1X, s1Y);
            p2 = new Point(s2X, s2Y);

        }
    }

}
