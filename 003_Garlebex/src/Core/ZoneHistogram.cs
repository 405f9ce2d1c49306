/*
 * Holds one timestamped histogram sample for a rule, with the counter and lifetime histograms
 * stored as strings.
 */
using System;

namespace Garlebex.Core
{
    public class ZoneHistogram
    {
        public DateTime Time { get; set; }

        public string RuleGuid { get; set; }

        public string RuleName { get; set; }

        public string CounterHistogram { get; set; }

        public string LifetimeHistogram { get; set; }
    }
}
