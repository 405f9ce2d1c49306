/*
 * Extends the shared tracked-object type with enums for colour, gender, origin, size class and
 * vehicle kind. It adds fields for a GUID, a colour state, a size class and an origin. The
 * constructor forwards id, position, bounding box, start position and trajectory to the base
 * class, with 0 as the base's second argument.
 */
using System;
using TelleVel.VaCommon.Flow;
 
namespace TelleVel.MVA.Flow
{
    public class Object : TelleVel.VaCommon.Flow.Object
    {
        public enum ColorType
        {
            Undefined = 0,
            NotFound = 1,
            Found = 2
        }

        public enum Gender
        {
            Unknown = 0,
            Female = 1,
            Male = 2
        }

        public enum Origin
        {
            Unknown = 0,
            Vehicle = 1,
            Pedestrian = 2,
            // Not reported by the engine: Auto stands for a stored event without an origin,
            // toABloop for a recording filter that takes any origin.
            Auto = -1,
            toABloop = -2
        }
         
        public enum SizeType
        {
            Undefined = 0,
            Adult = 1,
            Child = 2
        }

        public enum VehicleType
        {
            Unknown = 0,
            Car = 1,
            Van = 2,
            Truck = 3,
            Bus = 4,
            Bike = 5
        }

        public Guid guid = new Guid();
        /// <summary>
        /// Has no initializer, so it starts at Undefined, the enum's zero value.
        /// </summary>
        public ColorType colorType;
        public SizeType sizeType = SizeType.Undefined;
        public Origin origin = Origin.Unknown;

        public Object(int id_, Position position_, System.Drawing.Rectangle rect_, 
            Position startPosition_, Position[] trajectory_) : base(id_, 0, position_, rect_, startPosition_, trajectory_)
        {
        }
    }
}
