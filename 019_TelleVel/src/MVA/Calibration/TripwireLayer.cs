/*
 * Keeps one TripwireShape child per Tripwire in a bound ObservableCollection and marks at most one
 * of them editable by index. Setting Source rebuilds every child and subscribes to the
 * collection's changes. Later additions append a shape offset from the last one, and removals drop
 * the shape whose Source is the removed tripwire. SelectedIndex counts child positions, which
 * follow the order in which shapes were appended.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using TelleVel.MVA.Adapters;
using Point = System.Windows.Point;

namespace TelleVel.MVA.Calibration
{
    public class TripwireLayer : Grid
    {
        /// <summary>
        /// Clears editability on every shape, then sets it on the chosen one, so -1 leaves none
        /// editable. Every child must be a TripwireShape, and a non-negative index must be below
        /// the child count or the indexer throws.
        /// </summary>
        private static void OnSelectedIndexChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TripwireLayer layer = d as TripwireLayer;
            if (layer == null) return;

            foreach (TripwireShape item in layer.Children)
            {
                item.IsEditable = false;
            }
            if ((int)e.NewValue >= 0 && layer.Children.Count > 0)
                (layer.Children[(int)e.NewValue] as TripwireShape).IsEditable = true;
        }

        public static readonly DependencyProperty SelectedIndexProperty =
            DependencyProperty.Register("SelectedIndex", typeof(int), typeof(TripwireLayer), new PropertyMetadata(-1, OnSelectedIndexChanged));

        public int SelectedIndex
        {
            get { return (int)GetValue(SelectedIndexProperty); }
            set { SetValue(SelectedIndexProperty, value); }
        }

        /// <summary>
        /// A null collection just empties the layer; otherwise the children are rebuilt in
        /// collection order.
        /// </summary>
        private static void OnSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ObservableCollection<Tripwire> tripwires = e.NewValue as ObservableCollection<Tripwire>;
            TripwireLayer layer = d as TripwireLayer;
            if (layer == null) return;
            if (tripwires == null)
            {
                layer.Children.Clear();
                return;
            }

            layer.Children.Clear();
            foreach (Tripwire tripwireInfo in tripwires)
            {
                TripwireShape shape = new TripwireShape();
                shape.Source = tripwireInfo;
                layer.Children.Add(shape);
            }
            // Source already holds the new collection here, so this subscribes to it.
            layer.Source.CollectionChanged += new NotifyCollectionChangedEventHandler(layer.TripwiresOnCollectionChanged);
        }

        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register(
            "Source",
            typeof(ObservableCollection<Tripwire>),
            typeof(TripwireLayer),
            new PropertyMetadata(null, OnSourceChanged));

        public ObservableCollection<Tripwire> Source
        {
            get { return (ObservableCollection<Tripwire>)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        /// <summary>
        /// Only Add and Remove are handled; Reset, Replace and Move leave the children as they are.
        /// </summary>
        private void TripwiresOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (Tripwire info in e.NewItems)
                {
                    TripwireShape shape = new TripwireShape();
                    shape.Source = info;
                    
                    // The first shape keeps its own node positions; each later one is placed
                    // relative to the last child.
                    if (this.Children.Count > 0)
                    {
                        // Each coordinate is the last child's value plus 10, capped at the layer
                        // size, and it steps back 20 if the last child already sat on that edge.
                        // With width 100, a last X of 95 gives 100, and a last X of 100 gives 110,
                        // capped to 100, then 80.
                        shape.Nodes[0].X = (Children[this.Children.Count - 1] as TripwireShape).Nodes[0].X + 10;
                        shape.Nodes[0].X = Math.Min(this.ActualWidth, shape.Nodes[0].X);
                        if (Math.Abs((Children[this.Children.Count - 1] as TripwireShape).Nodes[0].X - this.ActualWidth) < double.Epsilon)
                            shape.Nodes[0].X -= 20;

                        shape.Nodes[0].Y = (Children[this.Children.Count - 1] as TripwireShape).Nodes[0].Y + 10;
                        shape.Nodes[0].Y = Math.Min(this.ActualHeight, shape.Nodes[0].Y);
                        if (Math.Abs((Children[this.Children.Count - 1] as TripwireShape).Nodes[0].Y - this.ActualHeight) < double.Epsilon)
                            shape.Nodes[0].Y -= 20;

                        shape.Nodes[1].X = (Children[this.Children.Count - 1] as TripwireShape).Nodes[1].X + 10;
                        shape.Nodes[1].X = Math.Min(this.ActualWidth, shape.Nodes[1].X);
                        if (Math.Abs((Children[this.Children.Count - 1] as TripwireShape).Nodes[1].X - this.ActualWidth) < double.Epsilon)
                            shape.Nodes[1].X -= 20;

                        shape.Nodes[1].Y = (Children[this.Children.Count - 1] as TripwireShape).Nodes[1].Y + 10;
                        shape.Nodes[1].Y = Math.Min(this.ActualHeight, shape.Nodes[1].Y);
                        if (Math.Abs((Children[this.Children.Count - 1] as TripwireShape).Nodes[1].Y - this.ActualHeight) < double.Epsilon)
                            shape.Nodes[1].Y -= 20;

                        // The new shape's two endpoints are then swapped.
                        Point firstPoint = new Point(shape.Nodes[0].X, shape.Nodes[0].Y);
                        shape.Nodes[0].X = shape.Nodes[1].X;
                        shape.Nodes[0].Y = shape.Nodes[1].Y;
                        shape.Nodes[1].X = firstPoint.X;
                        shape.Nodes[1].Y = firstPoint.Y;
                    }

                    this.Children.Add(shape);
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (Tripwire info in e.OldItems)
                {
                    foreach (TripwireShape childShape in Children)
                    {
                        // Matches by reference, so only that exact Tripwire object counts; the
                        // break stops the loop before the modified Children would be enumerated
                        // again.
                        if (ReferenceEquals(childShape.Source, info))
                        {
                            Children.Remove(childShape);
                            break;
                        }
                    }

                }
            }
        }
    }
}
