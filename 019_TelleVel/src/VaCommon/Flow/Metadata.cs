/*
 * Groups the objects, rules and events of one set, each an empty array by default.
 */
namespace TelleVel.VaCommon.Flow
{
    public class Metadata
    {
        public Object[] objects = new Object[0];
        public Rule[] rules = new Rule[0];
        public Event[] events = new Event[0];
    }
}
