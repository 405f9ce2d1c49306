/*
 * Defines the kinds of analytics event this module reports and an Event subclass that stores its
 * kind as the base class's integer type. The subclass adds object and rule GUIDs. GetTypeString
 * turns that integer back into a Types name.
 */
using System;
using TelleVel.VaCommon.Flow;

namespace TelleVel.MVA.Flow
{
    public class Event : TelleVel.VaCommon.Flow.Event
    {
        public enum Types
        {
            TripwireCrossed = 1,
            RegionJoin = 3,
            RegionLeave = 4,
            MotionInRegionOn = 5,
            MotionInRegionOff = 6,
            Loitering = 8,
            CrowdOn = 9,
            CrowdOff = 10,
            Tailgating = 11,
            ObjectAppear = 13,
            ObjectDisappear = 14,
            Sabotage = 15,
            CameraDisconnected = 999,
            // Kinds the program marks itself; the engine never reports them.
            IgnoredByMask = -1,
            Disabled = -2
        }

        /// <summary>
        /// These values fill gaps in the Types numbering, so the two enums share no value.
        /// </summary>
        public enum DisabledTypesTypes
        {
            Running = 7,
            AbandonedObject = 12,
            MotionStarted = 16,
            MotionFinished = 17
        }

        public enum Level
        {
            Info = 0,
            Alert = 1
        }

        public Guid objectGuid = new Guid();
        public Guid ruleGuid = new Guid();

        public Event(Types type_, int objectId_, int ruleId_, int origin_, string ruleName_) : 
            base((int)type_, objectId_, ruleId_, origin_,  ruleName_)
        {
        }
        /// <summary>
        /// A type with no Types member, such as a DisabledTypesTypes value, prints as its number,
        /// because Enum.ToString falls back to the numeric value.
        /// </summary>
        public override String GetTypeString()
        {
            return ((Types)type).ToString();
        }
    }
}
