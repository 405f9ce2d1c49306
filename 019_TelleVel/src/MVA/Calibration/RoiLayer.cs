/*
 * Shows the region-of-interest polygon as a single RoiShape in a Grid. Source swaps in a new shape
 * bound to the polygon's nodes. IsEditableRoi sets whether the shape can be edited and raises the
 * layer above its siblings while editing is on.
 */
using System.Windows;
using System.Windows.Controls;
using TelleVel.MVA.Adapters;

namespace TelleVel.MVA.Calibration
{
    public class RoiLayer : Grid
    {
        public static readonly DependencyProperty IsEditableRoiProperty =
                DependencyProperty.Register("IsEditableRoi", typeof(bool), typeof(RoiLayer), new UIPropertyMetadata(false, OnIsEditableRoiPropertyChanged));

        /// <summary>
        /// Has no parent until OnSourceChanged replaces it and adds the replacement to Children.
        /// </summary>
        private RoiShape shape = new RoiShape();

        public bool IsEditableRoi
        {
            get { return (bool)GetValue(IsEditableRoiProperty); }
            set { SetValue(IsEditableRoiProperty, value); }
        }

        /// <summary>
        /// Editable layers get z-index 1 and others -1, so while editing is on the layer stays
        /// above siblings left at the default of 0.
        /// </summary>
        private static void OnIsEditableRoiPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as RoiLayer).shape.IsEditable = (bool)e.NewValue;
            Panel.SetZIndex(d as RoiLayer, (d as RoiLayer).shape.IsEditable ? 1 : -1);
        }

        public static readonly DependencyProperty SourceProperty =
                DependencyProperty.Register("Source", typeof(Polygon), typeof(RoiLayer), new PropertyMetadata(null, OnSourceChanged));

        /// <summary>
        /// Each new polygon gets a new shape, which then becomes the only child. A null polygon is
        /// not handled, so Source must be set to a value.
        /// </summary>
        private static void OnSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var source = e.NewValue as Adapters.Polygon;
            var uc = d as RoiLayer;
            uc.shape = new RoiShape();
            uc.Children.Clear();
            uc.shape.Nodes = source.Nodes;
            uc.Children.Add(uc.shape);
        }

        public Polygon Source
        {
            get { return (Polygon)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }
    }
}
