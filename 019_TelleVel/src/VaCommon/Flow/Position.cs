/*
 * Pairs a point with a time value. Point is a struct, so the copy constructor produces a Position
 * that shares nothing with its source.
 */
using System;
using System.Drawing;


namespace TelleVel.VaCommon.Flow
{
    public class Position
    {
        public Position()
        {
        }

        public Position(Point point_, Double time_)
        {
            point = point_;
            time = time_;
        }

        public Position(Position position)
        {
            point = position.point;
            time = position.time;
        }

        public Point point;
        public Double time;
    }
}
