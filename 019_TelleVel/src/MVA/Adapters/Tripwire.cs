/*
 * Wraps a model tripwire record in an editable object that raises change notifications. Apply
 * writes the name, the double-crossing flag as 1 or 0, the two handle positions truncated to
 * integers, the direction and the id into the wrapped record before calling the base Apply. Back
 * reads the same values out again. The constructor sets default handles at (90,10) and (10,90) and
 * the ForwardBack direction, creates an empty record and calls Back, so the defaults last only
 * until the record brings points.
 */
using VeldaNia.Common;
using TelleVel.MVA.Model;
using TelleVel.VaCommon.Shapes;
using Point = VeldaNia.Common.Point;

namespace TelleVel.MVA.Adapters
{
    public class Tripwire : VaCommon.Adapter<TelleVel.MVA.Model.Tripwire>
    {
        public const string NameProperty = "Name";

        public const string DirectionTypeProperty = "DirectionType";

        public const string AlarmTypeProperty = "AlarmType";

        public const string DoubleCrossingProperty = "DoubleCrossing";

        /// <summary>
        /// Plain field with no change notification; it is copied to the record's id by Apply and
        /// back by Back.
        /// </summary>
        public int id;
        #region Fields
        private string _name;

        private TripwireDirectionType _directionType;

        private bool _doubleCrossing;

        private Ellipse _point1;

        private Ellipse _point2;

        #endregion

        #region .ctors

        public Tripwire()
        {
            _point1 = new Ellipse { X = 90, Y = 10 };
            _point2 = new Ellipse { X = 10, Y = 90 };
            // Set before Back so a value exists even if Back returns early; Back then replaces it
            // with the record's direction.
            DirectionType = TripwireDirectionType.ForwardBack;
            _data = new TelleVel.MVA.Model.Tripwire();
            // Back is sealed, so this call from the constructor cannot reach an override in a
            // subclass.
            Back();
        }

        #endregion

        #region Properties
        /// <summary>
        /// Имя трипваера
        /// </summary>
        public string Name
        {
            get { return _name; }
            set
            {
                // Skipping equal values keeps repeated sets, such as every call of Back, from
                // raising needless notifications.
                if (string.Equals(_name, value)) return;
                _name = value;
                OnPropertyChanged(NameProperty);
            }
        }

        /// <summary>
        /// Сторона пересечения
        /// </summary>
        public TripwireDirectionType DirectionType
        {
            get { return _directionType; }
            set
            {
                if (_directionType == value) return;
                _directionType = value;
                OnPropertyChanged(DirectionTypeProperty);
            }
        }

        /// <summary>
        /// Отлавливать ли события в обратном направлении
        /// </summary>
        public bool DoubleCrossing
        {
            get { return _doubleCrossing; }
            set
            {
                if (_doubleCrossing == value) return;
                _doubleCrossing = value;
                OnPropertyChanged(DoubleCrossingProperty);
            }
        }

        /// <summary>
        /// Первый управляющий элемент линии
        /// </summary>
        public Ellipse Point1
        {
            get { return _point1; }
            set
            {
                // Unlike the other setters, this one notifies even when the same handle is
                // assigned again.
                _point1 = value;
                OnPropertyChanged("Point1");
            }
        }

        /// <summary>
        /// Второй управляющий элемент линии
        /// </summary>
        public Ellipse Point2
        {
            get { return _point2; }
            set
            {
                _point2 = value;
                OnPropertyChanged("Point2");
            }
        }

        #endregion

        #region Methods

        public override void Apply()
        {
            _data.doubleCrossingEnable = DoubleCrossing ? 1 : 0;
            _data.name = Name;
            // Clearing first keeps exactly two points in the record, with Point1 at index 0 and
            // Point2 at index 1, the order Back reads them in.
            _data.points.Clear();
            // The casts truncate toward zero, so a handle at X = 10.7 is stored as 10.
            _data.points.Add(new VeldaNia.Common.Point((int)Point1.X, (int)Point1.Y));
            _data.points.Add(new VeldaNia.Common.Point((int)Point2.X, (int)Point2.Y));
            _data.direction = DirectionType;
            _data.id = id;
            base.Apply();
        }

        public sealed override void Back()
        {
            // The cast to object makes this a plain reference test that bypasses any user-defined
            // == operator.
            if ((object)_data == null)
            {
                return;
            }
            DoubleCrossing = (_data.doubleCrossingEnable == 1);
            Name = _data.name;
            if (_data.points.Length > 0)
            {
                // The existing handle objects are changed in place, so this class raises no Point1
                // or Point2 notification here.
                Point1.X = _data.points[0].X;
                Point1.Y = _data.points[0].Y;
                Point2.X = _data.points[1].X;
                Point2.Y = _data.points[1].Y;
            }
            DirectionType = _data.direction;
            id = _data.id;
            base.Back();
        }

        #endregion
    }
}
