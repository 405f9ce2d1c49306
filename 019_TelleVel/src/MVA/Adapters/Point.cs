/*
 * Mirrors an integer point as notifying X and Y properties. Apply writes them into the wrapped
 * point and Back reads them out; each raises change events for both coordinates after the base
 * call.
 */
#region

using TelleVel.VaCommon;

#endregion

namespace TelleVel.MVA.Adapters
{
    public class Point : Adapter<VeldaNia.Common.Point>
    {
        private int _x;
        private int _y;

        public Point()
        {
            _x = 0;
            _y = 0;
            _data = new VeldaNia.Common.Point(_x, _y);
        }

        public Point(int x, int y)
        {
            _x = x;
            _y = y;
            _data = new VeldaNia.Common.Point(x, y);
        }

        /// <summary>
        /// Wraps the object returned by Clone rather than the passed point itself.
        /// </summary>
        public Point(VeldaNia.Common.Point point)
        {
            Data = (VeldaNia.Common.Point) point.Clone();
        }

        public int X
        {
            get { return _x; }
            set
            {
                _x = value;
                OnPropertyChanged("X");
            }
        }

        public int Y
        {
            get { return _y; }
            set
            {
                _y = value;
                OnPropertyChanged("Y");
            }
        }


        public override void Apply()
        {
            _data.X = X;
            _data.Y = Y;
            base.Apply();
            OnPropertyChanged("X");
            OnPropertyChanged("Y");
        }

        public override void Back()
        {
            // The setters already notify once each, so a call to Back notifies X and Y twice.
            X = _data.X;
            Y = _data.Y;
            base.Back();
            OnPropertyChanged("X");
            OnPropertyChanged("Y");
        }
    }
}
