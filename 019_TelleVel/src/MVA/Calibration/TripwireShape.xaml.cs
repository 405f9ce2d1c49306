/*
 * Draws a two-node tripwire line as an editable polygon, with a name label under the first node
 * and two triangles at the line's midpoint that show and set the crossing direction. Assigning
 * Source builds the node pair from the tripwire's Point1 and Point2, places the label and
 * triangles, and subscribes to the tripwire's PropertyChanged so later changes redraw them. OnMove
 * repositions the label and triangles as the shape moves. Clicking a triangle while editable
 * toggles one direction in Source.DirectionType, and FillDirections refills both triangles. The
 * click handlers and FillDirections must agree on which triangle stands for which direction.
 */
#region Using directives

using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using TelleVel.MVA.Adapters;
using TelleVel.MVA.Model;
using TelleVel.VaCommon.Shapes;
using Polygon = TelleVel.VaCommon.Shapes.Polygon;
using Tripwire = TelleVel.MVA.Adapters.Tripwire;
using Point = System.Windows.Point;

#endregion Using directives

namespace TelleVel.MVA.Calibration
{
    /// <summary>
    /// Interaction logic for TripwireShape.xaml
    /// </summary>
    public partial class TripwireShape : Polygon
    {
        #region Fields

        /// <summary>
        /// Shows the tripwire name; its ActualWidth is used to centre the label under the first
        /// node.
        /// </summary>
        private TextBlock _label;

        /// <summary>
        /// Scales the label to a uniform height shared with HorisontalMarkerShape, so label size
        /// follows that static setting.
        /// </summary>
        private Viewbox _viewbox;

        /// <summary>
        /// Triangle on the negative-Y side of the line, filled when First2Second is part of the
        /// direction.
        /// </summary>
        private System.Windows.Shapes.Polygon _triangle1;

        /// <summary>
        /// Triangle on the positive-Y side of the line, filled when Second2First is part of the
        /// direction.
        /// </summary>
        private System.Windows.Shapes.Polygon _triangle2;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Fill for a triangle whose direction is off; it is transparent, so only the white outline
        /// shows.
        /// </summary>
        private SolidColorBrush NoActiveFill
        {
            get
            {
                return Brushes.Transparent;
            }
        }

        private SolidColorBrush ActiveFill
        {
            get { return Brushes.DeepSkyBlue; }
        }

        #endregion Properties

        #region Construct and initialize

        /// <summary>
        /// Holds the tripwire model; OnSourceChanged rebuilds the nodes and visuals each time a new
        /// value is set.
        /// </summary>
        public static readonly DependencyProperty SourceProperty =
            DependencyProperty.Register(nameof(Source),
                                        typeof(Tripwire),
                                        typeof(TripwireShape),
                                        new PropertyMetadata(null, OnSourceChanged));

        public TripwireShape()
        {
            _label = new TextBlock
            {
                Background = Brushes.White,
                FontSize = 14
            };
            _viewbox = new Viewbox
            {
                Child = _label,
                Stretch = Stretch.Uniform,
                Height = HorisontalMarkerShape.ViewboxHeight
            };
            // Each later change of the shared label height is applied to this viewbox, replacing
            // the initial ViewboxHeight.
            HorisontalMarkerShape.OnCurrentLabelHeightChanged += height => { _viewbox.Height = height; };

            InitializeComponent();
            Children.Add(_viewbox);

            _triangle1 = new System.Windows.Shapes.Polygon
            {
                StrokeThickness = 3,
                Stroke = Brushes.White
            };
            // Clicking the first triangle toggles the First2Second part of the direction and keeps
            // the Second2First part: None becomes First2Second, Both becomes Second2First, and the
            // reverse.
            _triangle1.MouseLeftButtonDown += (d, e) =>
            {
                // Clicks do nothing outside edit mode, matching the arrow cursor set in
                // OnChangedEditableMode.
                if (!IsEditable)
                    return;

                switch (Source.DirectionType)
                {
                    case TripwireDirectionType.None:
                        Source.DirectionType = TripwireDirectionType.First2Second;
                        break;
                    case TripwireDirectionType.First2Second:
                        Source.DirectionType = TripwireDirectionType.None;
                        break;
                    case TripwireDirectionType.Both:
                        Source.DirectionType = TripwireDirectionType.Second2First;
                        break;
                    case TripwireDirectionType.Second2First:
                        Source.DirectionType = TripwireDirectionType.Both;
                        break;
                }
                // Refills both triangles right away so the click shows at once.
                FillDirections();
            };
            // These points lie above the local origin, from y -4 to -30, so after rotation this
            // triangle sits on one side of the line with its tip 30 units away.
            _triangle1.Points.Add(new Point(-13, -4));
            _triangle1.Points.Add(new Point(0, -30));
            _triangle1.Points.Add(new Point(13, -4));

            _triangle2 = new System.Windows.Shapes.Polygon
            {
                StrokeThickness = 3,
                Stroke = Brushes.White
            };
            // Mirrors the first handler but toggles the Second2First part: None becomes
            // Second2First, Both becomes First2Second, and the reverse.
            _triangle2.MouseLeftButtonDown += (d, e) =>
            {
                if (!IsEditable)
                    return;

                switch (Source.DirectionType)
                {
                    case TripwireDirectionType.None:
                        Source.DirectionType = TripwireDirectionType.Second2First;
                        break;
                    case TripwireDirectionType.Second2First:
                        Source.DirectionType = TripwireDirectionType.None;
                        break;
                    case TripwireDirectionType.Both:
                        Source.DirectionType = TripwireDirectionType.First2Second;
                        break;
                    case TripwireDirectionType.First2Second:
                        Source.DirectionType = TripwireDirectionType.Both;
                        break;
                }
                FillDirections();
            };
            // These points are mirrored below the origin, so the two triangles point away from
            // each other across the line.
            _triangle2.Points.Add(new Point(-13, 4));
            _triangle2.Points.Add(new Point(0, 30));
            _triangle2.Points.Add(new Point(13, 4));

            Children.Add(_triangle1);
            Children.Add(_triangle2);

            // Sets the starting triangle cursors from the current IsEditable value; the base
            // receives null args.
            OnChangedEditableMode(null);
        }

        /// <summary>
        /// Replaces Nodes with the new tripwire's two endpoint ellipses, then places the label and
        /// triangles from them, subscribes to the tripwire's changes and fills the triangles from
        /// its direction.
        /// </summary>
        private static void OnSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var shape = d as TripwireShape;
            if (shape == null)
            {
                return;
            }

            var tripwire = e.NewValue as Tripwire;
            shape.Nodes = new ObservableCollection<VaCommon.Shapes.Ellipse>()
            {
                tripwire.Point1,
                tripwire.Point2
            };
            // Nodes must be set first, because both positioning steps read Nodes[0] and Nodes[1].
            PositionViewbox(shape);
            // Only the name reaches the label, since the format string has a single placeholder.
            shape._label.Text = string.Format("{0}", tripwire.Name, tripwire.DirectionType.ToString());
            shape.PositionTriangle();
            tripwire.PropertyChanged += shape.TripwireOnPropertyChanged;
            shape.FillDirections();


        }

        /// <summary>
        /// Refreshes the label, triangle position and fills on every property change of the
        /// tripwire, whichever property changed.
        /// </summary>
        private void TripwireOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            _label.Text = string.Format("{0}", Source.Name, Source.DirectionType.ToString());
            PositionTriangle();
            FillDirections();
        }



        #endregion Constructor and initialize

        public Tripwire Source
        {
            get { return (Tripwire)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        /// <summary>
        /// Keeps the label and triangles attached to the nodes while they are dragged, before the
        /// base handling runs.
        /// </summary>
        protected override void OnMove(EventArgs args)
        {
            PositionViewbox(this);
            PositionTriangle();

            base.OnMove(args);

        }

        /// <summary>
        /// Rotates both triangles to the line's angle and moves their local origin to the midpoint
        /// of the two nodes.
        /// </summary>
        private void PositionTriangle()
        {
            // Gives the angle in degrees of the line from Nodes[0] to Nodes[1]. Atan only returns
            // -90 to 90, so 180 is added when the line runs leftward. For example, (0,0) to
            // (10,10) gives atan(-10/-10) = 45; (10,0) to (0,0) gives 0 + 180 = 180.
            var angle = 180 * Math.Atan((Nodes[0].Y - Nodes[1].Y) / (Nodes[0].X - Nodes[1].X)) / Math.PI;
            if (Nodes[0].X >= Nodes[1].X)
                angle = angle + 180;

            // Puts each triangle's local origin at half the sum of the node coordinates, which is
            // the midpoint while coordinates are non-negative; for example, (0,0) and (10,10) give
            // (5,5).
            var margin = new Thickness((Math.Abs(Nodes[0].X + Nodes[1].X)) / 2, (Math.Abs(Nodes[0].Y + Nodes[1].Y)) / 2, 0, 0);


            // Rotation turns about the triangles' shared local origin, so they stay on opposite
            // sides of the line through the midpoint.
            _triangle1.RenderTransform = new RotateTransform(angle);
            _triangle1.Margin = margin;
            _triangle2.RenderTransform = new RotateTransform(angle);
            _triangle2.Margin = margin;

        }

        /// <summary>
        /// Any direction value outside these four cases leaves the current fills unchanged.
        /// </summary>
        private void FillDirections()
        {
            switch (Source.DirectionType)
            {
                case TripwireDirectionType.Both:
                    _triangle1.Fill = ActiveFill;
                    _triangle2.Fill = ActiveFill;
                    break;
                case TripwireDirectionType.First2Second:
                    _triangle1.Fill = ActiveFill;
                    _triangle2.Fill = NoActiveFill;
                    break;
                case TripwireDirectionType.Second2First:
                    _triangle1.Fill = NoActiveFill;
                    _triangle2.Fill = ActiveFill;
                    break;
                case TripwireDirectionType.None:
                    _triangle1.Fill = NoActiveFill;
                    _triangle2.Fill = NoActiveFill;
                    break;
            }
        }

        /// <summary>
        /// Centres the label horizontally on Nodes[0] and places it 10 units below. Before the
        /// label is laid out its ActualWidth is 0, so its left edge sits at the node.
        /// </summary>
        private static void PositionViewbox(TripwireShape shape)
        {
            shape._viewbox.Margin = new Thickness(shape.Nodes[0].X - (shape._label.ActualWidth / 2),
                                                  shape.Nodes[0].Y + 10,
                                                  0, 0);
        }

        /// <summary>
        /// The hand cursor marks the triangles as clickable only while the shape is editable.
        /// </summary>
        protected override void OnChangedEditableMode(EventArgs args)
        {
            _triangle1.Cursor = IsEditable ? Cursors.Hand : Cursors.Arrow;
            _triangle2.Cursor = IsEditable ? Cursors.Hand : Cursors.Arrow;

            base.OnChangedEditableMode(args);
        }
    }
}
