/*
 * Defines a four-cornered polygon whose corners are the four Ellipse handles in Nodes, mirrored by
 * the integer properties X1..X4 and Y1..Y4. Writing one of those properties moves the matching
 * node through its change callback. Dragging goes the other way: SetCoordEllipse writes the
 * selected node's coordinates back into the matching pair. Number n maps to Nodes[n-1], so Nodes
 * must hold at least four handles before any of these properties changes.
 */
using System.Windows;

namespace TelleVel.VaCommon.Shapes
{
    public class Quadrangle : Polygon
    {
        /// <summary>
        /// Registered under the name "X1Property", like the other seven under their own names. Its
        /// callback pushes each new value into Nodes[0].X.
        /// </summary>
        public static readonly DependencyProperty X1Property =
                DependencyProperty.Register(
                  "X1Property", typeof(int), typeof(Quadrangle), new PropertyMetadata(0, OnX1PropertyChanged)
                );

        private static void OnX1PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Quadrangle myControl = d as Quadrangle;
            if (myControl == null)
                return;

            // Setting the node's X moves its Margin and can raise that node's own PositionChanged.
            myControl.Nodes[0].X = (int)e.NewValue;
        }

        public int X1
        {
            get { return (int)GetValue(X1Property); }
            set { SetValue(X1Property, value); }
        }

        public static readonly DependencyProperty X2Property =
                DependencyProperty.Register(
                  "X2Property", typeof(int), typeof(Quadrangle), new PropertyMetadata(0, OnX2PropertyChanged)
                );

        private static void OnX2PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Quadrangle myControl = d as Quadrangle;
            if (myControl == null)
                return;

            // Each corner follows the same pattern: property number n writes to Nodes[n-1], X into
            // X and Y into Y.
            myControl.Nodes[1].X = (int)e.NewValue;
        }

        public int X2
        {
            get { return (int)GetValue(X2Property); }
            set { SetValue(X2Property, value); }
        }

        public static readonly DependencyProperty X3Property =
                DependencyProperty.Register(
                  "X3Property", typeof(int), typeof(Quadrangle), new PropertyMetadata(0, OnX3PropertyChanged)
                );

        private static void OnX3PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Quadrangle myControl = d as Quadrangle;
            if (myControl == null)
                return;

            myControl.Nodes[2].X = (int)e.NewValue; 
        }

        public int X3
        {
            get { return (int)GetValue(X3Property); }
            set { SetValue(X3Property, value); }
        }

        public static readonly DependencyProperty X4Property =
                DependencyProperty.Register(
                  "X4Property", typeof(int), typeof(Quadrangle), new PropertyMetadata(0, OnX4PropertyChanged)
                );

        private static void OnX4PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Quadrangle myControl = d as Quadrangle;
            if (myControl == null)
                return;

            myControl.Nodes[3].X = (int)e.NewValue; 
        }

        public int X4
        {
            get { return (int)GetValue(X4Property); }
            set { SetValue(X4Property, value); }
        }

        public static readonly DependencyProperty Y1Property =
                DependencyProperty.Register(
                  "Y1Property", typeof(int), typeof(Quadrangle), new PropertyMetadata(0, OnY1PropertyChanged)
                );

        private static void OnY1PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Quadrangle myControl = d as Quadrangle;
            if (myControl == null)
                return;

            myControl.Nodes[0].Y = (int)e.NewValue;    
        }

        public int Y1
        {
            get { return (int)GetValue(Y1Property); }
            set { SetValue(Y1Property, value); }
        }

        public static readonly DependencyProperty Y2Property =
                DependencyProperty.Register(
                  "Y2Property", typeof(int), typeof(Quadrangle), new PropertyMetadata(0, OnY2PropertyChanged)
                );

        private static void OnY2PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Quadrangle myControl = d as Quadrangle;
            if (myControl == null)
                return;

            myControl.Nodes[1].Y = (int)e.NewValue;   
        }

        public int Y2
        {
            get { return (int)GetValue(Y2Property); }
            set { SetValue(Y2Property, value); }
        }

        public static readonly DependencyProperty Y3Property =
                DependencyProperty.Register(
                  "Y3Property", typeof(int), typeof(Quadrangle), new PropertyMetadata(0, OnY3PropertyChanged)
                );

        private static void OnY3PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Quadrangle myControl = d as Quadrangle;
            if (myControl == null)
                return;

            myControl.Nodes[2].Y = (int)e.NewValue;   
        }

        public int Y3
        {
            get { return (int)GetValue(Y3Property); }
            set { SetValue(Y3Property, value); }
        }

        public static readonly DependencyProperty Y4Property =
                DependencyProperty.Register(
                  "Y4Property", typeof(int), typeof(Quadrangle), new PropertyMetadata(0, OnY4PropertyChanged)
                );

        private static void OnY4PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Quadrangle myControl = d as Quadrangle;
            if (myControl == null)
                return;

            myControl.Nodes[3].Y = (int)e.NewValue;   
        }

        public int Y4
        {
            get { return (int)GetValue(Y4Property); }
            set { SetValue(Y4Property, value); }
        }

        /// <summary>
        /// Runs the base step first, then copies the selected node's coordinates into the matching
        /// pair, truncating toward zero. Example: a drag of the first corner to (12.7, -3.9) stores
        /// X1 = 12 and Y1 = -3. Each write that changes a value also runs its callback, which sets
        /// the node to that integer. An index outside 0..3 writes nothing.
        /// </summary>
        protected override void SetCoordEllipse(double x, double y)
        {
            base.SetCoordEllipse(x, y);
            if (indexSelectedEllipse == 0)
            {
                X1 = (int)x;
                Y1 = (int)y;
            }
            else
                if (indexSelectedEllipse == 1)
                {
                    X2 = (int)x;
                    Y2 = (int)y;
                }
                else
                    if (indexSelectedEllipse == 2)
                    {
                        X3 = (int)x;
                        Y3 = (int)y;
                    }
                    else
                        if (indexSelectedEllipse == 3)
                        {
                            X4 = (int)x;
                            Y4 = (int)y;
                        }
        }
        
        /// <summary>
        /// Replaces Nodes with four new handles at the corners of a square, running clockwise on
        /// screen from (10, 10) through (150, 10) and (150, 150) to (10, 150).
        /// </summary>
        public Quadrangle()
        {
            Nodes = new System.Collections.ObjectModel.ObservableCollection<Shapes.Ellipse>();
            Nodes.Add(new Ellipse());
            Nodes.Add(new Ellipse());
            Nodes.Add(new Ellipse());
            Nodes.Add(new Ellipse());
            // The X1..Y4 properties keep their default 0 here. Because of that, writing 0 to one
            // of them is not a change and leaves its node where this constructor put it.
            Nodes[0].X = 10;
            Nodes[0].Y = 10;
            Nodes[1].X = 150;
            Nodes[1].Y = 10;
            Nodes[2].X = 150;
            Nodes[2].Y = 150;
            Nodes[3].X = 10;
            Nodes[3].Y = 150;
        }
    }
}
