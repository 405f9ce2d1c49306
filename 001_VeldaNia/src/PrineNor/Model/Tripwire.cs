/*
 * Tripwire over an integer line. The copy constructor and Clone assign Line, Id, Name and
 * Direction from the source directly.
 */
using VeldaNia.Common;
using System.Xml.Serialization;

namespace PrineNor.Model
{
    public class Tripwire : TripwireBase<VeldaNia.Common.Line>
    {
        public Tripwire() { }

        public Tripwire(Tripwire userTripwire)
        {
            Line = userTripwire.Line;
            Id = userTripwire.Id;
            Name = userTripwire.Name;
            Direction = userTripwire.Direction;
        }

        #region ICloneable interface

        public override object Clone()
        {
            return new Tripwire(this);
        }

        #endregion // ICloneable interface
    }
}
