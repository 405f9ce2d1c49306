/*
 * Event arguments for ellipse shapes: one carries the ellipse that was selected, the other the
 * ellipse's new X and Y position as doubles.
 */
using System;

namespace TelleVel.VaCommon.Shapes
{
    public class SelectedEllipseEventArgs : EventArgs
    {
        public SelectedEllipseEventArgs(Ellipse ellipse)
        {
            Ellipse = ellipse;
        }

        public Ellipse Ellipse { get; }
    }

    public class PositionChangedEllipseEventArgs : EventArgs
    {
        public PositionChangedEllipseEventArgs(double newX, double newY)
        {
            NewX = newX;
            NewY = newY;
        }

        public double NewX { get; }

        public double NewY { get; }
    }
}
