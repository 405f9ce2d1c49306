/*
 * Holds a tripwire whose line is in ONVIF coordinates and converts it to and from the user
 * Tripwire form. CoordinatesConverter maps the line using a frame size and an optional flip flag.
 */
using System;

namespace SvaNet.Model
{
	public class TripwireF : TripwireBase<VeldaNia.Common.LineF>
	{
		public TripwireF() { }
		public TripwireF(TripwireF userTripwireF)
		{
			this.Line = userTripwireF.Line;
			this.Id = userTripwireF.Id;
			this.Name = userTripwireF.Name;
			this.Direction = userTripwireF.Direction;
		}

		public override object Clone()
		{
			return new TripwireF(this);
		}

		/// <summary>
		/// The line is mapped back with FromOnvif. Name becomes a new string instance through
		/// String.Copy.
		/// </summary>
		public Tripwire ToUserTripwire(VeldaNia.Common.Point size, bool flipped = false)
		{
			return new Tripwire
			{
				Line = VeldaNia.Common.CoordinatesConverter.FromOnvif(Line, size, flipped),
				Id = this.Id,
				Name = String.Copy(this.Name),
				Direction = this.Direction,
				Guid = Guid.Parse(this.Guid.ToString())
			};
		}
		/// <summary>
		/// This is the reverse of ToUserTripwire: ToOnvif maps the user line, and the caller must
		/// pass the same size and flip flag.
		/// </summary>
		public static TripwireF Create(Tripwire userTripwire, VeldaNia.Common.Point size, bool flipped = false)
		{
			return new TripwireF
			{
				Direction = userTripwire.Direction,
				Id = userTripwire.Id,
				Line = VeldaNia.Common.CoordinatesConverter.ToOnvif(userTripwire.Line, size, flipped),
				Name = String.Copy(userTripwire.Name),
				Guid = Guid.Parse(userTripwire.Guid.ToString())
			};
		}
	}
}
