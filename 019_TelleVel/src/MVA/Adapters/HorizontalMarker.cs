/*
 * Keeps an editable view of a horizontal-marker model: a length and two ellipses whose X and Y
 * hold the marker's end points. Apply copies the view into the model, and Back copies the model
 * onto the existing ellipses. Both raise change notifications for Point1 and Point2 themselves,
 * because the ellipses are edited or read in place rather than replaced through the setters.
 */
#region

using TelleVel.MVA.Model;
using TelleVel.VaCommon;
using TelleVel.VaCommon.Shapes;

#endregion

namespace TelleVel.MVA.Adapters
{
    public sealed class HorizontalMarker : Adapter<TelleVel.MVA.Model.HorizontalMarker>
    {
        private double _length;
        private Ellipse _point1;
        private Ellipse _point2;

        /// <summary>
        /// Seeds the view with a length of 1000 and ellipses at (10,10) and (50,50), then calls
        /// Apply so a new model starts with those same values.
        /// </summary>
        public HorizontalMarker()
        {
            _length = 1000;
            _point1 = new Ellipse {X = 10, Y = 10};
            _point2 = new Ellipse {X = 50, Y = 50};
            _data = new TelleVel.MVA.Model.HorizontalMarker();
            Apply();
        }

        public HorizontalMarker(TelleVel.MVA.Model.HorizontalMarker horizontalMarker)
        {
            Data = horizontalMarker;
        }

        public double Length
        {
            get { return _length; }
            set
            {
                if (_length == value)
                {
                    return;
                }
                _length = value;
                OnPropertyChanged("Length");
            }
        }


        public Ellipse Point1
        {
            get { return _point1; }
            set
            {
                _point1 = value;
                OnPropertyChanged("Point1");
            }
        }

        public Ellipse Point2
        {
            get { return _point2; }
            set
            {
                _point2 = value;
                OnPropertyChanged("Point2");
            }
        }

        public override void Apply()
        {
            _data.length = Length;
            // The cast truncates toward zero, so an ellipse at X = 10.8 is stored as 10 and reads
            // back as 10 after Back.
            _data.p1 = new VeldaNia.Common.Point((int) Point1.X, (int) Point1.Y);
            _data.p2 = new VeldaNia.Common.Point((int) Point2.X, (int) Point2.Y);
            OnPropertyChanged("Point1");
            OnPropertyChanged("Point2");
            base.Apply();
        }

        public override void Back()
        {
            Length = _data.length;
            // Writes into the current ellipse objects, so Point1 and Point2 must already be set
            // before Back runs.
            Point1.X = _data.p1.X;
            Point1.Y = _data.p1.Y;
            Point2.X = _data.p2.X;
            Point2.Y = _data.p2.Y;
            OnPropertyChanged("Point1");
            OnPropertyChanged("Point2");
            base.Back();
        }
    }
}
