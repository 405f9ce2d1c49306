/*
 * Describes one tracked object: id, type, current and start positions, bounding rectangle and a
 * trajectory of positions.
 */
using System;
using System.Drawing;


namespace TelleVel.VaCommon.Flow
{
    public class Object {
        /// <summary>
        /// Copies each Position, so later changes to the caller's instances do not reach this
        /// object. A null trajectory becomes an empty array, while position_ and startPosition_
        /// must be non-null because the copy constructor reads their fields.
        /// </summary>
        public Object(Int32 id_, Int32 type_, Position position_, Rectangle rect_,Position startPosition_, Position[] trajectory_) {
            id = id_; type = type_; position = new Position(position_);  rect = rect_;startPosition = new Position(startPosition_);
            Int32 n = trajectory_ == null?0:trajectory_.Length;
            trajectory = new Position[n];
            for (Int32 i = 0; i < n; ++i) trajectory[i] = new Position(trajectory_[i]);
        }

        public Int32 id = -1;
        public Int32 type = -1;
        public Position position = new Position();
        public Rectangle rect = new Rectangle();
        public Position startPosition = new Position();
        public Position[] trajectory = new Position[0];
    }
}
