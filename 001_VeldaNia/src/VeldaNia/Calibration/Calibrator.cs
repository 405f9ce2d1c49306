/*
 * Derives CalibrationParameters from markers placed on an image. CalibrateByHorizontalMarker uses
 * one segment of known length plus a given camera height; CalibrateByHeightMarkers uses two
 * segments of known height, taking only their Y coordinates, plus a given half view angle. Both
 * start from the default parameters.
 */
using System;
using VeldaNia.Common;

namespace VeldaNia.Calibration
{
    public static class Calibrator
    {
        /// <summary>
        /// Slope is fixed at π/2. l is half the segment's image length with its X part scaled by
        /// ratio, and the half view angle is atan(Length / (2 · cameraHeight · l)). Example: a
        /// marker from (-0.5, 0) to (0.5, 0), Length 1, ratio 1, height 3 gives l = 0.5, d = 1/3
        /// and an angle of about 0.3218 rad.
        /// </summary>
        public static CalibrationParameters CalibrateByHorizontalMarker(double ratio, HorizontalMarkerF horizontalMarker, double cameraHeight = 3.0)
        {
            var calibrationParameters = new CalibrationParameters();
            var v = horizontalMarker.Line.P1 - horizontalMarker.Line.P2;
            var l = 0.5 * Math.Sqrt(v.X * v.X * ratio * ratio + v.Y * v.Y);
            var d = 0.5 * horizontalMarker.Length / cameraHeight * (1 / l);
            calibrationParameters.CameraHeight = cameraHeight;
            calibrationParameters.SlopeAngle = Math.PI / 2.0;
            calibrationParameters.HalfViewAngle = Math.Atan(d);
            return calibrationParameters;
        }

        /// <summary>
        /// b and c are minus the larger and smaller Y of the first marker, m and d the same for the
        /// second. The slope tangent dx solves A·dx² + B·dx + C = 0: the '+' root is used unless it
        /// is negative, then the '−' root. A negative discriminant, or two negative roots, throws.
        /// </summary>
        public static CalibrationParameters CalibrateByHeightMarkers(HeightMarkersF heightMarkers, double halfViewAngle)
        {
            var parameters = new CalibrationParameters();

            var a = 1.0 / Math.Tan(halfViewAngle);
            var b = -Math.Max(heightMarkers.First.P1.Y, heightMarkers.First.P2.Y);
            var c = -Math.Min(heightMarkers.First.P1.Y, heightMarkers.First.P2.Y);
            var m = -Math.Max(heightMarkers.Second.P1.Y, heightMarkers.Second.P2.Y);
            var d = -Math.Min(heightMarkers.Second.P1.Y, heightMarkers.Second.P2.Y);
            var e = c - b;
            var f = d - m;

            var A = a * (m * c - b * d);
            var B = m * d * e - b * c * f + a * a * (f - e);
            var C = a * (b * d - m * c);

            if (B * B - 4.0 * A * C < 0.0)
            {
                throw new Exception("Can't perform calibration with using of heightMarkers and halfViewAngle!");
            }
            var dx = (-B + Math.Sqrt(B * B - 4.0 * A * C)) / (2.0 * A);
            if (dx < 0.0)
            {
                dx = (-B - Math.Sqrt(B * B - 4.0 * A * C)) / (2.0 * A);
            }
            if (dx < 0.0)
            {
                throw new Exception("Can't perform calibration with using of heightMarkers and halfViewAngle!");
            }
            var dz = a * dx;
            parameters.SlopeAngle = Math.Atan(dx);
            parameters.CameraHeight = heightMarkers.Height * (dz + c) * (dz - b * dx * dx) / (dz * (c - b) * (1 + dx * dx));
            parameters.HalfViewAngle = halfViewAngle;

            return parameters;
        }
    }
}
