/*
 * Holds a rule's id, name, type, counter and points, copying the caller's point array into its
 * own.
 */
using System.Drawing;

namespace TelleVel.VaCommon.Flow
{
    public class Rule
    {
        public int id = -1;
        public int type = -1;
        public string name;
        public Point[] points = new Point[0];
        public int counter;
        public Rule(int id_, string name_, int type_, Point[] points_, int counter_)
        {
            id = id_;
            name = name_;
            type = type_;
            // A null points_ gives an empty array, so points starts non-null.
            int l = points_ == null? 0 : points_.Length;
            points = new Point[l];
            for (int i = 0; i < l; i++) points[i] = points_[i];
            counter = counter_;
        }
    }
}
