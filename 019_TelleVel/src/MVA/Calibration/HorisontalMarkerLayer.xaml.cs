/*
 * Grid layer that hosts the marker shape for a HorizontalMarker source. Each non-null Source
 * replaces the shape with a new one built with the current IsTop and makes it the layer's only
 * child. The new shape gets the marker's Length and uses the marker's two handle ellipses as its
 * nodes, while a null Source leaves the old shape in place. Later Length and IsEditableShape
 * changes are forwarded to the current shape, and editing raises the layer above its siblings.
 */
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows;
using TelleVel.MVA.Adapters;
using TelleVel.VaCommon.Shapes;
using TelleVel.VaCommon.Tools;

namespace TelleVel.MVA.Calibration
{
    /// <summary>
    /// Слой отображения горизонтального маркера
    /// </summary>
    public class HorisontalMarkerLayer : Grid
    {
         
        /// <summary>
        /// Current marker shape; it receives Length and IsEditableShape changes and is replaced on
        /// each new Source.
        /// </summary>
        private HorisontalMarkerShape shape;
        /// <summary>
        /// IsTop property of marker layer
        /// </summary>
        public static readonly DependencyProperty IsTopProperty = DependencyProperty.Register(
            "IsTop",
            typeof(bool),
            typeof(HorisontalMarkerLayer));

        public bool IsTop
        {
            get { return (bool)GetValue(IsTopProperty); }
            set { SetValue(IsTopProperty, value); }
        }

        /// <summary>
        /// Length property of marker layer
        /// </summary>
        public static readonly DependencyProperty LengthProperty = DependencyProperty.Register(
            "Length",
            typeof(double),
            typeof(HorisontalMarkerLayer),
            new PropertyMetadata((double)0,OnLengthPropertyChanged));

        public double Length
        {
            get { return (double)GetValue(LengthProperty); }
            set { SetValue(LengthProperty, value); }
        }

        private static void OnLengthPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {

            (d as HorisontalMarkerLayer).shape.Length = (double)e.NewValue;

        }


        /// <summary>
        /// IsEditableShape property of marker layer
        /// </summary>
        public static readonly DependencyProperty IsEditableShapeProperty = DependencyProperty.Register(
            "IsEditableShape",
            typeof(bool),
            typeof(HorisontalMarkerLayer), new UIPropertyMetadata(false, OnIsEditableShapePropertyChanged));

        public bool IsEditableShape
        {
            get { return (bool)GetValue(IsEditableShapeProperty); }
            set { SetValue(IsEditableShapeProperty, value); }
        }


        private static void OnIsEditableShapePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var sh = (d as HorisontalMarkerLayer).shape;

            sh.IsEditable = (bool)e.NewValue;
            //отобразить на переднем плане
            Panel.SetZIndex((d as HorisontalMarkerLayer), sh.IsEditable ? 1 : -1);
        }

        public HorisontalMarkerLayer()
        {
            // IsTop still has its default false during construction, and this shape is not added
            // to Children, so it is only a target for forwarded values until a Source arrives.
            shape = new HorisontalMarkerShape(IsTop);
            
        }
        /// <summary>
        /// Source property
        /// </summary>
        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register(
            "Source",
            typeof(HorizontalMarker),
            typeof(HorisontalMarkerLayer),
            new PropertyMetadata(null,OnSourceChanged)
            );

        private static void OnSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var layer = (d as HorisontalMarkerLayer);
            var val = e.NewValue as HorizontalMarker;

            if (val == null) return;

            // A new shape is built on each Source because the top-camera flag is fixed when a
            // shape is constructed, and this reads IsTop at this moment.
            layer.shape = new HorisontalMarkerShape(layer.IsTop);
            
            // Removes the previous shape so the layer keeps a single child.
            layer.Children.Clear();

            //маркер расчитан по сохранению пропорций двух точек              
            layer.shape.Length = val.Length;

            // The nodes are the marker's own Ellipse objects, so moving a node moves the marker's
            // points with no copy step.
            layer.shape.Nodes = new ObservableCollection<VaCommon.Shapes.Ellipse>();
            layer.shape.Nodes.Add(val.Point1);
            layer.shape.Nodes.Add(val.Point2);

            layer.Children.Add(layer.shape);
        }

        /// <summary>
        /// Source property
        /// </summary>
        public HorizontalMarker Source
        {
            get { return (HorizontalMarker)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }
    }
}
