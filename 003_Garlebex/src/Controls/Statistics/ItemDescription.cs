using System;

namespace Garlebex.Controls.Statistics.ChartView
{
    /// <summary>One counted item of a chart: its rule or event type and its time.</summary>
    public class ItemDescription
    {
        public string RuleId { get; set; }

        public int? EventType { get; set; }

        public DateTime Time { get; set; }
    }
}
