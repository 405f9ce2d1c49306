/*
 * Holds one recorded event: its numeric type, origin, object and rule ids, the rule name and a
 * wall-clock time, plus optional screenshot and video details attached to it.
 */
using System;
using System.Drawing;

namespace TelleVel.VaCommon.Flow
{
    public class Event
    {
        /// <summary>
        /// ruleName_ must not be null, because string.Copy throws on a null argument.
        /// </summary>
        public Event(int type_, int objectId_, int ruleId_, int origin_, String ruleName_)
        {
            origin = origin_;
            type = type_;
            objectId = objectId_;
            ruleId = ruleId_;
            ruleName = string.Copy(ruleName_);
        }

        /// <summary>
        /// Gives the numeric type as text, for example "3"; it is virtual, so derived events can
        /// return a name instead.
        /// </summary>
        public virtual String GetTypeString()
        {
            return type.ToString();
        }

        public double timestamp = 0;
        public int type = -1;
        public int origin = -1;
        public int objectId = -1;
        public int ruleId = -1;
        public String ruleName = null;
        /// <summary>
        /// Taken once, when the instance is created.
        /// </summary>
        public DateTime time = DateTime.Now;
        public Bitmap screenshot = null;
        public String screenshotPath = null;
        public String recordingPath;
        public String videoFileName = null;
        public DateTime videoFileTime = DateTime.MaxValue;
    }
}
