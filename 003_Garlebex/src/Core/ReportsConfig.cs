/*
 * Stores the aggregated report email settings, which are enabled by default at 12:00.
 * XmlSerializer does not write TimeSpan, so the TimeSpan property is ignored and its value is
 * saved as ticks under the element name AggregatedReportsEmailTime. For example, 12:00 is stored
 * as 432000000000.
 */
using System;
using System.Xml.Serialization;

namespace Garlebex.Core
{
    public class ReportsConfig
    {
        private bool _sendAggregatedReportsEmail = true;
        private TimeSpan _aggregatedReportsEmailTime = new TimeSpan(12, 0, 0);
        
        public bool SendAggregatedReportsEmail
        {
            get { return _sendAggregatedReportsEmail; }
            set { _sendAggregatedReportsEmail = value; }
        }
        [XmlIgnore]
        public TimeSpan AggregatedReportsEmailTime
        {
            get { return _aggregatedReportsEmailTime; }
            set { _aggregatedReportsEmailTime = value; }
        }
        [XmlElement("AggregatedReportsEmailTime")]
        public long AggregatedReportsEmailTimeTicks
        {
            get { return _aggregatedReportsEmailTime.Ticks; }
            set { _aggregatedReportsEmailTime = new TimeSpan(value); }
        }
    }
}
