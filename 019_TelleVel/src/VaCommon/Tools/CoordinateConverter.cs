namespace TelleVel.VaCommon.Tools
{
    /// <summary>
    /// Scales points between the model's frame (FrameSize) and the screen area showing it
    /// (ScreenSize).
    /// </summary>
    public class CoordinateConverter
    {
        /// <param name="flipped">true where the screen shows the frame upside down</param>
        public CoordinateConverter(bool flipped)
        {
            Flipped = flipped;
        }

        public bool Flipped { get; }

        public VeldaNia.Common.Point FrameSize { get; set; }

        public System.Drawing.Size ScreenSize { get; set; }

        public VeldaNia.Common.Point ScreenToModel(VeldaNia.Common.Point point)
        {
            int y = Scale(point.Y, FrameSize.Y, ScreenSize.Height);
            return new VeldaNia.Common.Point(Scale(point.X, FrameSize.X, ScreenSize.Width), Flipped ? FrameSize.Y - y : y);
        }

        public VeldaNia.Common.Point ModelToScreen(VeldaNia.Common.Point point)
        {
            int y = Flipped ? FrameSize.Y - point.Y : point.Y;
            return new VeldaNia.Common.Point(Scale(point.X, ScreenSize.Width, FrameSize.X), Scale(y, ScreenSize.Height, FrameSize.Y));
        }

        private static int Scale(int value, int to, int from)
        {
            return from == 0 ? value : (int)System.Math.Round((double)value * to / from);
        }
    }
}
