/*
 * Draws a RuleRegion as an editable polygon whose name label sits centred on the vertices. Setting
 * Source gives the polygon the region's Nodes and keeps the label in step with the region's
 * property changes, and each move recentres the label. A double-click in editable mode removes the
 * node under the mouse or inserts a node into the nearest edge, and a context-menu action also
 * removes nodes; both keep at least three.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using TelleVel.MVA.Adapters;
using TelleVel.VaCommon.Shapes;
using Point = System.Windows.Point;
using Polygon = TelleVel.VaCommon.Shapes.Polygon;

namespace TelleVel.MVA.Calibration
{
    public partial class RuleShape : Polygon
    {
        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register(
            "Source", 
            typeof (RuleRegion), 
            typeof (RuleShape), 
            new PropertyMetadata(null, OnSourceChanged));

        private static void OnSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RuleShape shape = d as RuleShape;
            if (shape == null) return;
            RuleRegion region = e.NewValue as RuleRegion;
            if (region == null) return;
            shape.Nodes = region.Nodes;

            shape._label.Text = string.Format("{0}", region.Name);
            region.PropertyChanged += shape.RuleRegionOnPropertyChanged;
        }

        /// <summary>
        /// Any property change of the region, not only Name, rewrites the label from the current
        /// Source.
        /// </summary>
        private void RuleRegionOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            _label.Text = string.Format("{0}", Source.Name);
        }
        
        public RuleRegion Source
        {
            get { return (RuleRegion) GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        private TextBlock _label;
        private Viewbox _viewbox;

        protected override void OnMove(EventArgs args)
        {
            // Puts the label's centre on the vertex average: vertices averaging (100,50) with a
            // 40x20 label give a margin of (80,40).
            _viewbox.Margin = new Thickness(GetPolyCentroid(this).X - _label.ActualWidth / 2,
                GetPolyCentroid(this).Y - _label.ActualHeight / 2, 0, 0);
            base.OnMove(args);
        }

        protected override void OnChangedEditableMode(EventArgs args)
        {
            base.OnChangedEditableMode(args);
        }

        public RuleShape()
        {
            _label = new TextBlock();
            _label.Background = Brushes.White;
            _label.FontSize = 14;

            
            _viewbox = new Viewbox();
            _viewbox.Child = _label;
            _viewbox.Stretch = Stretch.Uniform;
            _viewbox.Height = HorisontalMarkerShape.ViewboxHeight;

            // The label height follows the shared height from HorisontalMarkerShape, both at start
            // and on each change it announces.
            HorisontalMarkerShape.OnCurrentLabelHeightChanged += delegate (double height)
            {
                _viewbox.Height = height;
            };


            InitializeComponent();
            Children.Add(_viewbox);
            OnChangedEditableMode(null);

        }

        /// <summary>
        /// Averages the vertex coordinates, which differs from the area centroid for irregular
        /// polygons; an empty node list gives NaN from 0/0.
        /// </summary>
        private static Point GetPolyCentroid(Polygon poly)
        {
            double centerX = 0.0d;
            double centerY = 0.0d;
            foreach (Ellipse e in poly.Nodes)
            {
                centerX += e.X;
                centerY += e.Y;
            }

            return new Point(centerX / poly.Nodes.Count, centerY / poly.Nodes.Count);
        }

        /// <summary>
        /// The edge from node i-1 to i gives insert index i, between its two ends; the closing edge
        /// from the last node to the first gives index 0, which also lies between them in the ring.
        /// Strict comparisons keep the earlier edge on ties.
        /// </summary>
        private void addNodeClick(object sender, RoutedEventArgs e)
        {
            double minDist = Double.MaxValue;

            double dist;
            int res = 0;

            Point pos = Mouse.GetPosition(this);

            for (int i = 1; i < Nodes.Count; ++i)
            {
                dist = SegmentDistToPoint(new Point(Nodes[i - 1].X, Nodes[i - 1].Y), new Point(Nodes[i].X, Nodes[i].Y),
                    pos);
                if (dist < minDist)
                {
                    minDist = dist;
                    res = i;
                }
            }
            dist = SegmentDistToPoint(new Point(Nodes[Nodes.Count - 1].X, Nodes[Nodes.Count - 1].Y),
                                new Point(Nodes[0].X, Nodes[0].Y), pos);
            if (dist < minDist)
            {
                minDist = dist;
                res = 0;
            }

            Nodes.Insert(res, new Ellipse()
            {
                X = pos.X,
                Y = pos.Y,
            });
        }

        /// <summary>
        /// Clamps the projection parameter l to [0,1] so the nearest point stays on the segment.
        /// For p1=(0,0), p2=(10,0), p=(15,5): l=1.5 clamps to 1, giving (10,0) and a distance of
        /// √50 ≈ 7.07.
        /// </summary>
        public static double SegmentDistToPoint(Point p1, Point p2, Point p)
        {
            Point u = new Point(p2.X - p1.X, p2.Y - p1.Y);

            var d = u.X * u.X + u.Y * u.Y;
            var l = ((p.X - p1.X) * u.X + (p.Y - p1.Y) * u.Y) / d;
            if (l > 1) l = 1;
            else if (l < 0) l = 0;

            var ox = p1.X + l * u.X;
            var oy = p1.Y + l * u.Y;

            var x = ox - p.X;
            var y = oy - p.Y;

            return Math.Sqrt(x * x + y * y);
        }

        private void removeClick(object sender, RoutedEventArgs e)
        {
            // The clicked node is the context menu's PlacementTarget; a node that is not in Nodes
            // gives -1, and removal is refused at three nodes or fewer.
            int indx = Nodes.IndexOf((((sender as MenuItem).Parent as ContextMenu).PlacementTarget as Ellipse));
            if (indx > -1)
                if (Nodes.Count > 3)
                    Nodes.RemoveAt(indx);

        }

        private void Polygon_MouseUp(object sender, MouseButtonEventArgs e)
        {
            if (e.ClickCount == 2 && IsEditable)
            {
                Point mousePnt = Mouse.GetPosition(this);

                Ellipse ell = null;
                foreach (Ellipse polyPoint in Nodes)
                {
                    if (polyPoint.IsMouseOver)
                    {
                        ell = polyPoint; break;
                    }
                }
                
                // Without a hovered node, or with one on a three-node polygon, a new node is
                // inserted at the mouse instead.
                if (ell != null && Nodes.Count > 3)
                {
                    this.Nodes.Remove(ell);
                }
                else
                    this.addNodeClick(null, null);
            }
        }
    }
}
