/*
 * Settings for drawing annotations: a debug flag, whether metadata and a logo are drawn, font
 * family and size, line widths for objects and rules, and per-event settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace TelleVel.VaCommon.Flow
{
    public class Options
    {
        public bool debugOutput = false;
        public bool annotateMetadata = true;
        public bool annotateLogo = true;
        public String fontName = FontFamily.GenericMonospace.GetName(0);
        public Int32 fontSize = 10;
        public Int32 objectLineWidth = 1;
        public Int32 ruleLineWidth = 1;
        public List<EventSettings> eventsSettings = new List<EventSettings>();
    }
}
