using System;
using System.Drawing;
using VeldaNia.Calibration;

namespace VeldaNia.Common
{
    /// <summary>
    /// Provides functionality for most common coordinates conversions
    /// </summary>
    public static class CoordinatesConverter
    {
        /// <summary>
        /// Clamps inpuit value to fixed range
        /// </summary>
        /// <param name="x">Input value</param>
        /// <param name="min">Minimum value</param>
        /// <param name="max">Maximum value</param>
        /// <returns>Clamped value </returns>
        public static int RestrictRange(int x, int min, int max)
        {
            return Math.Max(min, Math.Min(max, x));
        }

        /// <summary>
        /// Convert simple integer frame coordinate to ONVIF coordinate system
        /// </summary>
        /// <param name="x">input X coordinate</param>
        /// <param name="screenSize">dimensions of the frame</param>
        /// <returns>converted X coordinate</returns>
        public static double ToOnvifX(int x, System.Drawing.Point screenSize)
        {
            // Maps pixel 0 to -1 and pixel width to +1. For example, x=320 with width 640 gives 0.
            return (2 * x - screenSize.X) / (double)screenSize.X;
        }
        
        /// <summary>
        /// Convert simple integer frame coordinate to ONVIF coordinate system
        /// </summary>
        /// <param name="y">input Y coordinate</param>
        /// <param name="screenSize">dimensions of the frame</param>
        /// <param name="flipped">optional argument to convert coordinate of flipped camera image</param>
        /// <returns>converted Y coordinate</returns>
        public static double ToOnvifY(int y, System.Drawing.Point screenSize, bool flipped = false)
        {
            // Flips Y so that the top row is +1. For example, y=0 with height 480 gives 1, and
            // y=480 gives -1. The flipped option mirrors the sign.
            return (-2 * y + screenSize.Y) / (double)screenSize.Y * (flipped ? -1 : 1);
        }

        /// <summary>
        /// Convert ONVIF X coordinate back to integer frame coordinate
        /// </summary>
        /// <param name="x">input X coordinate</param>
        /// <param name="screenSize">dimensions of the frame</param>
        /// <returns>converted X coordinate</returns>
        public static int FromOnvifX(double x, System.Drawing.Point screenSize)
        {
            // This is the inverse of ToOnvifX, with the result clamped to 0..width-1. For example,
            // x=1 with width 640 gives 640, which clamps to 639.
            return RestrictRange((int)Math.Round((0.5 + x / 2) * screenSize.X), 0, screenSize.X - 1);
        }

        /// <summary>
        /// Convert ONVIF Y coordinate back to integer frame coordinate
        /// </summary>
        /// <param name="y">input Y coordinate</param>
        /// <param name="screenSize">dimensions of the frame</param>
        /// <param name="flipped">optional argument to convert coordinate of flipped camera image</param>
        /// <returns>converted Y coordinate</returns>
        public static int FromOnvifY(double y, System.Drawing.Point screenSize, bool flipped = false)
        {
            // This is the inverse of ToOnvifY. The flip is undone before scaling, and the result
            // is clamped to 0..height-1.
            return RestrictRange((int)Math.Round((0.5 - y * (flipped ? -1.0 : 1.0) / 2) * screenSize.Y), 0, screenSize.Y - 1);
        }

        /// <summary>
        /// Convert ONVIF X coordinate back to integer frame coordinate
        /// </summary>
        /// <param name="x">input X coordinate</param>
        /// <param name="screenSize">dimensions of the frame</param>
        /// <returns>converted X coordinate</returns>
        public static int FromOnvifX(float x, System.Drawing.Point screenSize)
        {
            // The float overload uses the same formula as the double overload above, so the
            // results match.
            return RestrictRange((int)Math.Round((0.5 + x / 2f) * screenSize.X), 0, screenSize.X - 1);
        }

        /// <summary>
        /// Convert ONVIF Y coordinate back to integer frame coordinate
        /// </summary>
        /// <param name="y">input Y coordinate</param>
        /// <param name="screenSize">dimensions of the frame</param>
        /// <param name="flipped">optional argument to convert coordinate of flipped camera image</param>
        /// <returns>converted Y coordinate</returns>
        public static int FromOnvifY(float y, System.Drawing.Point screenSize, bool flipped = false)
        {
            return RestrictRange((int)Math.Round((0.5 - y * (flipped ? -1.0 : 1.0) / 2) * screenSize.Y), 0, screenSize.Y - 1);
        }

        /// <summary>
        /// Convert simple 2D coordinate to ONVIF coordinate system
        /// </summary>
        /// <param name="p">input coordinates</param>
        /// <param name="screenSize">dimensions of the frame</param>
        /// <param name="flipped">optional argument to convert coordinates of flipped camera image</param>
        /// <returns>converted 2D coordinates coordinate</returns>
        public static PointF ToOnvif(Point p, System.Drawing.Point screenSize, bool flipped = false)
        {
            // X is never flipped. Only Y follows the flipped flag.
            return new PointF((float)ToOnvifX(p.X, screenSize), (float)ToOnvifY(p.Y, screenSize, flipped));
        }

        /// <summary>
        /// Convert ONVIF 2D coordinate back to frame coordinate system
        /// </summary>
        /// <param name="p">input coordinates</param>
        /// <param name="screenSize">dimensions of the frame</param>
        /// <param name="flipped">optional argument to convert coordinates of flipped camera image</param>
        /// <returns>converted 2D coordinates</returns>
        public static Point FromOnvif(PointF p, System.Drawing.Point screenSize, bool flipped = false)
        {
            return new Point(FromOnvifX(p.X, screenSize), FromOnvifY(p.Y, screenSize, flipped));
        }

        /// <summary>
        /// Convert ONVIF 2D coordinate back to frame coordinate system
        /// </summary>
        /// <param name="p">input coordinates</param>
        /// <param name="screenSize">dimensions of the frame</param>
        /// <param name="flipped">optional argument to convert coordinates of flipped camera image</param>
        /// <returns>converted 2D coordinates</returns>
        public static Point FromOnvif(PointF p, Point screenSize, bool flipped = false)
        {
            return new Point(FromOnvifX(p.X, (System.Drawing.Point)screenSize), FromOnvifY(p.Y, (System.Drawing.Point)screenSize, flipped));
        }

        /// <summary>
        /// Convert simple 2D line to ONVIF coordinate system
        /// </summary>
        /// <param name="line">input coordinates</param>
        /// <param name="screenSize">dimensions of the frame</param>
        /// <param name="flipped">optional argument to convert coordinates of flipped camera frame</param>
        /// <returns>converted 2D line</returns>
        public static LineF ToOnvif(Line line, System.Drawing.Point screenSize, bool flipped = false)
        {
            return new LineF(ToOnvif(line.P1, screenSize, flipped), ToOnvif(line.P2, screenSize, flipped));
        }

        /// <summary>
        /// Convert ONVIF 2D line back to frame coordinate system
        /// </summary>
        /// <param name="line">input coordinates</param>
        /// <param name="screenSize">dimensions of the frame</param>
        /// <param name="flipped">optional argument to convert coordinates of flipped camera frame</param>
        /// <returns>converted 2D line</returns>
        public static Line FromOnvif(LineF line, System.Drawing.Point screenSize, bool flipped = false)
        {
            return new Line(FromOnvif(line.P1, screenSize, flipped), FromOnvif(line.P2, screenSize, flipped));
        }

        /// <summary>
        /// Convert simple height markers to ONVIF coordinate system
        /// </summary>
        /// <param name="markers">input height markers</param>
        /// <param name="screenSize">dimensions of the frame</param>
        /// <param name="flipped">optional argument to convert coordinates of flipped camera frame</param>
        /// <returns>converted height markers</returns>
        public static HeightMarkersF ToOnvif(HeightMarkers markers, System.Drawing.Point screenSize, bool flipped = false)
        {
            return new HeightMarkersF(ToOnvif(markers.First, screenSize, flipped), ToOnvif(markers.Second, screenSize, flipped), markers.Height);
        }

        /// <summary>
        /// Convert ONVIF height markers back to frame coordinate system
        /// </summary>
        /// <param name="markersF">input height markers</param>
        /// <param name="screenSize">dimensions of the frame</param>
        /// <param name="flipped">optional argument to convert coordinates of flipped camera frame</param>
        /// <returns>converted height markers</returns>
        public static HeightMarkers FromOnvif(HeightMarkersF markersF, System.Drawing.Point screenSize, bool flipped = false)
        {
            // The height is truncated toward zero when cast back to int.
            return new HeightMarkers(FromOnvif(markersF.First, screenSize, flipped), FromOnvif(markersF.Second, screenSize, flipped), (int)markersF.Height);
        }

        /// <summary>
        /// Convert simple rectangle to ONVIF coordinate system
        /// </summary>
        /// <param name="rectangle">input rectangle</param>
        /// <param name="screenSize">dimensions of the frame</param>
        /// <param name="flipped">optional argument to convert coordinates of flipped camera frame</param>
        /// <returns>converted rectangle</returns>
        public static RectangleF ToOnvif(Rectangle rectangle, System.Drawing.Point screenSize, bool flipped = false)
        {
            // Each corner is converted on its own. With the Y axis reversed, TopLeft ends up with
            // the larger ONVIF Y value.
            return new RectangleF(ToOnvif(rectangle.TopLeft, screenSize, flipped), ToOnvif(rectangle.BottomRight, screenSize, flipped));
        }

        /// <summary>
        /// Convert ONVIF rectangle back to frame coordinate system
        /// </summary>
        /// <param name="rectangle">input rectangle</param>
        /// <param name="screenSize">dimensions of the frame</param>
        /// <param name="flipped">optional argument to convert coordinates of flipped camera frame</param>
        /// <returns>converted rectangle</returns>
        public static Rectangle FromOnvif(RectangleF rectangle, System.Drawing.Point screenSize, bool flipped = false)
        {
            return new Rectangle(FromOnvif(rectangle.TopLeft, screenSize, flipped), FromOnvif(rectangle.BottomRight, screenSize, flipped));
        }
    }
}
