using System;
using TelleVel.VaCommon.Flow;
 
namespace TelleVel.MVA.Flow
{
    /// <summary>
    /// Tripwire, queue or cash-desk rule with its counters and queue time histograms as produced
    /// per frame.
    /// </summary>
    public class Rule : TelleVel.VaCommon.Flow.Rule
    {
        public enum Type
        {
            Tripwire = 1,
            Queue = 3,
            CashDesk = 4
        }

        public Guid guid = new Guid();
        public double lifetimeHistogramStep;
        public int[] lifetimeHistogram;
        public bool motionEnable = false;
        public bool crowdEnable = false;
        public bool incomingCount = false;

        // The first bin of the histogram is 0-1 minutes, the second one is 1-2 minutes and so on 
        // e.g. histogram[0] = 0.8, histogram[1] = 0.5, histogram[2] = 0.3 means that 80% of people in
        // queue spend from 0 to 1 minutes in queue, 50% - from 1 to 2 and 30% - from 2 to 3 minutes.
        public double[] counterHistogram = new double[256];

        public Rule(int id_, string name_, Type type_, System.Drawing.Point[] points_, int counter_) :
            base(id_, name_, (int)type_, points_, counter_)
        {
            // Set all histogram bins to 0
            for (int i = 0; i < counterHistogram.Length; i++)
            {
                counterHistogram[i] = 0.0;
            }
        }
    }
}
