/*
 * Defines a two-point polygon: Nodes[0] and Nodes[1] are its ends, mirrored by X1, Y1 and X2, Y2.
 * Writing one of these properties moves the matching end through its change callback, and
 * SetCoordEllipse copies a dragged end back into its pair as truncated integers. MaxX and MaxY are
 * plain integer properties with no change callback.
 */
using System.Windows;

namespace TelleVel.VaCommon.Shapes
{
    public class Segment : Polygon
    {
        public static readonly DependencyProperty MaxXProperty =
                DependencyProperty.Register(
                  "MaxX", typeof(int), typeof(Segment), new UIPropertyMetadata(0)
                );

        public int MaxX
        {
            get { return (int)GetValue(MaxXProperty); }
            set { SetValue(MaxXProperty, value); }
        }

        public static readonly DependencyProperty MaxYProperty =
                DependencyProperty.Register(
                  "MaxY", typeof(int), typeof(Segment), new UIPropertyMetadata(0)
                );

        public int MaxY
        {
            get { return (int)GetValue(MaxYProperty); }
            set { SetValue(MaxYProperty, value); }
        }

        public static readonly DependencyProperty X1Property =
                DependencyProperty.Register(
                  "X1", typeof(int), typeof(Segment), new PropertyMetadata(0, OnX1PropertyChanged)
                );

        /// <summary>
        /// Returns when the target is not a Segment or the value did not change; otherwise it moves
        /// Nodes[0] horizontally. The other three callbacks work the same way on their own node and
        /// axis.
        /// </summary>
        private static void OnX1PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Segment myControl = d as Segment;
            if (myControl == null)                
                return;
            if ((int)e.NewValue == (int)e.OldValue)
                return;
            myControl.Nodes[0].X = (int)e.NewValue; 
        }

        public int X1
        {
            get { return (int)GetValue(X1Property); }
            set { SetValue(X1Property, value); }
        }

        public static readonly DependencyProperty X2Property =
                DependencyProperty.Register(
                  "X2", typeof(int), typeof(Segment), new PropertyMetadata(0, OnX2PropertyChanged)
                );

        private static void OnX2PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Segment myControl = d as Segment;
            if (myControl == null)
                return;
            if ((int)e.NewValue == (int)e.OldValue)
                return;
            myControl.Nodes[1].X = (int)e.NewValue;
        }

        public int X2
        {
            get { return (int)GetValue(X2Property); }
            set { SetValue(X2Property, value); }
        }

        public static readonly DependencyProperty Y1Property =
                DependencyProperty.Register(
                  "Y1", typeof(int), typeof(Segment), new PropertyMetadata(0, OnY1PropertyChanged)
                );

        private static void OnY1PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Segment myControl = d as Segment;
            if (myControl == null)
                return;
            if ((int)e.NewValue == (int)e.OldValue)
                return;
            myControl.Nodes[0].Y = ((int)e.NewValue);
        }

        public int Y1
        {
            get { return (int)GetValue(Y1Property); }
            set { SetValue(Y1Property, value); }
        }

        public static readonly DependencyProperty Y2Property =
                DependencyProperty.Register(
                  "Y2", typeof(int), typeof(Segment), new PropertyMetadata(0, OnY2PropertyChanged)
                );

        private static void OnY2PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Segment myControl = d as Segment;
            if (myControl == null)
                return;
            if ((int)e.NewValue == (int)e.OldValue)
                return;
            myControl.Nodes[1].Y = (int)e.NewValue;
        }

        public int Y2
        {
            get { return (int)GetValue(Y2Property); }
            set { SetValue(Y2Property, value); }
        }

        /// <summary>
        /// Writing X1Property through SetValue has the same effect as the X1 setter. Example:
        /// dragging the second end to (99.6, 40.2) stores X2 = 99 and Y2 = 40, and the callbacks
        /// then place that node at those integers. Indexes other than 0 and 1 write nothing.
        /// </summary>
        protected override void SetCoordEllipse(double x, double y)
        {
            base.SetCoordEllipse(x, y);
            if (indexSelectedEllipse == 0)
            {
                SetValue(X1Property, (int)x);
                Y1 = (int)y;
            }
            else
                if (indexSelectedEllipse == 1)
                {
                    X2 = (int)x;
                    Y2 = (int)y;
                }
        }

        /// <summary>
        /// Creates the two ends at (120, 120) and (170, 170) while the X and Y properties stay at
        /// 0. Writing 0 to one of them is therefore not a change and leaves its end in place.
        /// </summary>
        public Segment()
        {
            Nodes = new System.Collections.ObjectModel.ObservableCollection<Shapes.Ellipse>();
            Nodes.Add(new Ellipse());
            Nodes.Add(new Ellipse());
            Nodes[0].X = 120;
            Nodes[0].Y = 120;
            Nodes[1].X = 170;
            Nodes[1].Y = 170;       
        }
    }
}
