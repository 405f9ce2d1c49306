/*
 * Pairs a model colour object with a Color property that raises a change notification on every
 * set, even when the value is unchanged.
 */
#region

using System.Windows.Media;
using TelleVel.MVA.Model;
using TelleVel.VaCommon;

#endregion

namespace TelleVel.MVA.Adapters
{
    public class ModelObjectColor : Adapter<TelleVel.MVA.Model.ModelObjectColor>
    {
        private Color _color;

        public ModelObjectColor()
        {
            _data = new TelleVel.MVA.Model.ModelObjectColor();
        }

        public ModelObjectColor(TelleVel.MVA.Model.ModelObjectColor modelColor)
        {
            Data = modelColor;
        }

        public Color Color
        {
            get { return _color; }
            set
            {
                _color = value;
                OnPropertyChanged("Color");
            }
        }

        /// <summary>
        /// Apply and Back add no copying of their own and defer entirely to the base adapter.
        /// </summary>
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
