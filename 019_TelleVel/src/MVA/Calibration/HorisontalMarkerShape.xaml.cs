/*
 * A two-node line shape with a text label in a viewbox that follows the midpoint of the nodes. The
 * label text comes from an application resource, picked by whether the camera is top-mounted, and
 * is set when Length changes; the numeric length itself is not displayed. The viewbox grows and
 * shrinks with the shape's width and reports its height through a static field and a static event
 * shared by all instances.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using TelleVel.VaCommon.Shapes;
using TelleVel.MVA.Adapters;

namespace TelleVel.MVA.Calibration
{
    /// <summary>
    /// Представляет горизонтальную линию для которой можно перемещать точки и менять настройки вручную
    /// </summary>
    public partial class HorisontalMarkerShape : VaCommon.Shapes.Polygon
    {
        #region Static events
        public delegate void CurrentLabelHeightChanged(double height);
        /// <summary>
        /// The empty default handler lets the event be raised with no subscribers and no null
        /// check.
        /// </summary>
        public static event CurrentLabelHeightChanged OnCurrentLabelHeightChanged = delegate{ };
        #endregion
        #region Static fields

        /// <summary>
        /// Shared by every instance, so it holds the height of whichever viewbox resized last.
        /// </summary>
        public static double ViewboxHeight = 0;

        #endregion
        #region Dependency properties

        /// <summary>
        /// Length property of HorizontalMarker
        /// </summary>
        public static readonly DependencyProperty LengthProperty = DependencyProperty.Register(
            "Length",
            typeof(double),
            typeof(HorisontalMarkerShape),
            new PropertyMetadata(0.0, OnLengthChanged)
            );

        /// <summary>
        /// Размер реального маркера, с помощью которого происходит замер
        /// </summary>
        public double Length
        {
            get { return (double)GetValue(LengthProperty); }
            set { SetValue(LengthProperty, value); }
        }

        #endregion

        #region Fields

        private readonly bool _isTopCamera;

        private TextBlock _label;

        private Viewbox _viewbox;

        #endregion

        #region Event handlers and delegates

        private static void OnLengthChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var shape = d as HorisontalMarkerShape;

            if (shape == null) return;
            // Length starts at 0 and this callback runs only on a change, so the label stays empty
            // until Length is set to a different value.
            if (shape._isTopCamera)
            {
                shape._label.Text = (string)System.Windows.Application.Current.FindResource("AvgObjSize") ;
            }
            else
            {
                shape._label.Text = (string)System.Windows.Application.Current.FindResource("MinObjSize");
            }
            
        }

        #endregion

        #region Methods
        protected override void OnMove(EventArgs args)
        {
            // Centers the label horizontally on the midpoint and places it 10 below; nodes at
            // (10,50) and (110,70) with a label 40 wide give a margin of left 40, top 70.
            _viewbox.Margin = new Thickness((Nodes[0].X + Nodes[1].X) / 2 - _label.ActualWidth / 2, (Nodes[0].Y + Nodes[1].Y) / 2 + 10, 0, 0);
            base.OnMove(args);
        }
        protected override void OnChangedEditableMode(EventArgs args)
        {
        }
        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            double dx = sizeInfo.NewSize.Width - sizeInfo.PreviousSize.Width;
            
            // The viewbox changes by one seventh of the shape's width change, so a shape going
            // from 700 to 840 widens a viewbox of 100 to 120; the first layout (previous width 0)
            // and non-positive results are skipped.
            double w = _viewbox.ActualWidth + dx / 7;
            if (sizeInfo.PreviousSize.Width > 0 && w > 0)
                _viewbox.Width = w;

            base.OnRenderSizeChanged(sizeInfo);
        }
        #endregion

        #region .ctors

        public HorisontalMarkerShape(bool isTopCamera)
        {
            _isTopCamera = isTopCamera;

            _viewbox = new Viewbox();

            _label = new TextBlock();
            _label.FontSize = 14;
            _label.Background = System.Windows.Media.Brushes.White;
            _viewbox.Child = _label;
            _viewbox.Stretch = Stretch.Uniform;
            _viewbox.SizeChanged += (d, e) =>
            {
                // Each size change updates the shared height and publishes it to subscribers.
                ViewboxHeight = _viewbox.ActualHeight;
                OnCurrentLabelHeightChanged(ViewboxHeight);
            };
            
            
            // The viewbox is added to Children before InitializeComponent runs.
            this.Children.Add(_viewbox);
            InitializeComponent();
        }
        #endregion

      
    }
}
