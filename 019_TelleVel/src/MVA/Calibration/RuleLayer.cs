/*
 * Shows one RuleShape per RuleRegion in a Grid and keeps the children in step with the bound
 * collection. Source rebuilds all shapes and subscribes to the collection's changes. Added regions
 * get a shape offset 10 units from the last one, and removed regions lose theirs. SelectedIndex
 * makes only the chosen shape editable.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using TelleVel.MVA.Adapters;
using System.Collections.Generic;
using TelleVel.MVA.Calibration;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace TelleVel.MVA.Calibration
{
    public class RuleLayer : Grid
    {
        public static readonly DependencyProperty SelectedIndexProperty =
                DependencyProperty.Register("SelectedIndex", typeof(int), typeof(RuleLayer), new PropertyMetadata(-1, OnSelectedIndexChanged));

        /// <summary>
        /// Turns off editing on every child, then turns it on for the child at the new index. -1 or
        /// an empty layer leaves every shape read-only. Every child must be a RuleShape.
        /// </summary>
        private static void OnSelectedIndexChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var uc = d as RuleLayer;
            if (uc == null)
                return;
            foreach (var child in uc.Children)
            {
                (child as RuleShape).IsEditable = false;
            }
            if ((int)e.NewValue >= 0 && uc.Children.Count > 0)
                (uc.Children[(int)e.NewValue] as RuleShape).IsEditable = true;
        }

        public int SelectedIndex
        {
            get { return (int)GetValue(SelectedIndexProperty); }
            set { SetValue(SelectedIndexProperty, value); }
        }

        public static readonly DependencyProperty SourceProperty =
                DependencyProperty.Register("Source", typeof(ObservableCollection<RuleRegion>), typeof(RuleLayer), new PropertyMetadata(null, OnSourceChanged));

        /// <summary>
        /// A null collection just clears the layer. Otherwise every shape is rebuilt from the new
        /// collection.
        /// </summary>
        private static void OnSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var source = e.NewValue as ObservableCollection<RuleRegion>;
            var uc = d as RuleLayer;
            if (uc == null)
                return;
            if (source == null)
            {
                uc.Children.Clear();
                return;
            }
            uc.Children.Clear();
            foreach (RuleRegion rule in source)
            {
                var shape = new RuleShape { Source = rule };
                uc.Children.Add(shape);
            }
            // Source already holds the new collection here, so this subscribes to that
            // collection's changes.
            uc.Source.CollectionChanged += uc.RulesOnCollectionChanged;
        }

        public ObservableCollection<RuleRegion> Source
        {
            get { return (ObservableCollection<RuleRegion>)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        /// <summary>
        /// Handles only Add and Remove. Other collection changes leave the children as they are.
        /// </summary>
        void RulesOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (RuleRegion item in e.NewItems)
                {
                    var shape = new RuleShape { Source = item };

                    // The first shape keeps its own coordinates, and later ones are placed
                    // relative to the last child, which must have at least as many nodes as the
                    // new shape.
                    if (Children.Count > 0)
                    {
                        int widthIncrement = 1, heigthIncrement = 1;
                        for (int i = 0; i < shape.Nodes.Count; i++)
                        {
                            // Reverses the offset on an axis if any node of the last shape lies
                            // exactly on the right or bottom edge, so the copy moves back inside
                            // the layer.
                            if (Math.Abs((Children[Children.Count - 1] as RuleShape).Nodes[i].X - ActualWidth) < double.Epsilon)
                            {
                                widthIncrement = -1;
                            }
                            if (Math.Abs((Children[Children.Count - 1] as RuleShape).Nodes[i].Y - ActualHeight) < double.Epsilon)
                            {
                                heigthIncrement = -1;
                            }
                        }
                        for (int i = 0; i < shape.Nodes.Count; i++)
                        {
                            // For example, with width 400 a node at X=100 moves to 110, and if the
                            // last shape touched X=400, a node at 400 moves to 390; the result is
                            // then capped at the layer size.
                            shape.Nodes[i].X = (Children[Children.Count - 1] as RuleShape).Nodes[i].X + 10 * widthIncrement;
                            shape.Nodes[i].X = Math.Min(ActualWidth, shape.Nodes[i].X);
                            shape.Nodes[i].Y = (Children[Children.Count - 1] as RuleShape).Nodes[i].Y + 10 * heigthIncrement;
                            shape.Nodes[i].Y = Math.Min(ActualHeight, shape.Nodes[i].Y);
                        }
                    }

                    Children.Add(shape);
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (RuleRegion item in e.OldItems)
                {
                    foreach (RuleShape shape in Children)
                    {
                        // Matches shapes to removed regions by reference.
                        if (shape.Source == item)
                        {
                            Children.Remove(shape);
                            // Stops at once because Children has just changed and the loop over it
                            // cannot go on.
                            break;
                        }
                    }
                }
            }
        }
    }
}
