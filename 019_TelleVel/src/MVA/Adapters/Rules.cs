/*
 * Wraps a rules model in the adapter base; Apply and Back add nothing to the base behaviour.
 */
#region

using TelleVel.VaCommon;

#endregion

namespace TelleVel.MVA.Adapters
{
    public class Rules : Adapter<TelleVel.MVA.Model.Rules>
    {
        public Rules(TelleVel.MVA.Model.Rules rules)
        {
            _data = new TelleVel.MVA.Model.Rules();
        }
        public override void Apply()
        {
            base.Apply();
        }

        public override void Back()
        {
            base.Back();
        }
    }
}
