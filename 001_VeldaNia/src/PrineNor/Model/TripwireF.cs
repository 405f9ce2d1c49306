/*
 * Tripwire over a floating-point line that converts to and from Tripwire. ToUserTripwire converts
 * the line with CoordinatesConverter.FromOnvif and Create converts it with ToOnvif, both using the
 * given size and flip flag. The Id, Name, Direction and Guid carry over.
 */
using VeldaNia.Common;
using System.Xml.Serialization;

namespace PrineNor.Model
{
    public class TripwireF : TripwireBase<VeldaNia.Common.LineF>
    {
        public TripwireF() { }

        public TripwireF(TripwireF userTripwireF)
        {
            Line = userTripwireF.Line;
            Id = userTripwireF.Id;
            Name = userTripwireF.Name;
            Direction = userTripwireF.Direction;
        }

        #region ICloneable interface

        public override object Clone()
        {
            return new TripwireF(this);
        }

        #endregion // ICloneable interface

        #region Methods

        /// <summary>
        /// size is turned into a System.Drawing.Point by an explicit cast before the conversion.
        /// The Guid is rebuilt by formatting and parsing it, which gives the same value.
        /// </summary>
        public PrineNor.Model.Tripwire ToUserTripwire(Point size, bool flipped = false)
        {
            return new Tripwire()
            {
                Line = CoordinatesConverter.FromOnvif(Line, (System.Drawing.Point)size, flipped),
                Id = Id,
                Name = string.Copy(Name),
                Direction = Direction,
                Guid = System.Guid.Parse(Guid.ToString())
            };
        }

        #endregion // Methods

        #region Static methods

        /// <summary>
        /// A null Name on the source makes string.Copy throw ArgumentNullException.
        /// </summary>
        public static PrineNor.Model.TripwireF Create(PrineNor.Model.Tripwire userTripwire, Point size, bool flipped = false)
        {
            return new TripwireF()
            {
                Direction = userTripwire.Direction,
                Id = userTripwire.Id,
                Line = CoordinatesConverter.ToOnvif(userTripwire.Line, (System.Drawing.Point)size, flipped),
                Name = string.Copy(userTripwire.Name),
                Guid = System.Guid.Parse(userTripwire.Guid.ToString())
            };
        }

        #endregion // Static methods
    }
}
