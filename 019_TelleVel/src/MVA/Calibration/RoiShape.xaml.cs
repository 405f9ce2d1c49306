/*
 * Lets the user edit a region-of-interest polygon whose vertices are ellipse nodes. Context menus
 * and double-clicks add a node on the edge nearest the mouse or remove a node. Removal only
 * happens while more than three nodes remain, so the polygon keeps at least three vertices.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Shapes;
using Ellipse = TelleVel.VaCommon.Shapes.Ellipse;

namespace TelleVel.MVA.Calibration
{
    /// <summary>
    /// Interaction logic for RoiShape.xaml
    /// </summary>
    public partial class RoiShape
    {
        public RoiShape()
        {
            ContextMenu removeNode = new ContextMenu();
            var remove = new MenuItem { Header = "Remove_Node" };
            remove.Click += removeClick;
            removeNode.Items.Add(remove);
            EllipseContextMenu = removeNode;

            ContextMenu addNode = new ContextMenu();
            var add = new MenuItem { Header = "Add_Node" };
            add.Click += addNodeClick;
            addNode.Items.Add(add);
            PolygonContextMenu = addNode;

            // A double-click does nothing unless IsEditable is true. Otherwise it removes the node
            // under the mouse or, if no node is under it or only three remain, adds a new node.
            MouseDown += (s, e) =>
            {
                if (e.ClickCount == 2)
                {
                    if (!IsEditable)
                        return;
                    var position = Mouse.GetPosition(this);
                    var node = (from node1 in Nodes where node1.IsMouseOver select node1).FirstOrDefault();
                    if (node != null && Nodes.Count > 3)
                        Nodes.Remove(node);
                    else
                        addNodeClick(null, null);
                }
            };
            InitializeComponent();
        }

        /// <summary>
        /// Finds the polygon edge nearest the mouse and inserts a node there.
        /// RuleShape.SegmentDistToPoint measures the distance to each edge, and the strict
        /// comparison keeps the first edge when two tie. Nodes must not be empty.
        /// </summary>
        private void addNodeClick(object sender, RoutedEventArgs e)
        {
            double min = double.MaxValue, dist;
            int index = 0;
            var position = Mouse.GetPosition(this);
            // The edge from node i-1 to node i gives insert index i. For nodes A,B,C,D with B–C
            // nearest, the index is 2 and the list becomes A,B,P,C,D.
            for (var i = 1; i < Nodes.Count; i++)
            {
                dist = RuleShape.SegmentDistToPoint(new Point(Nodes[i - 1].X, Nodes[i - 1].Y),
                    new Point(Nodes[i].X, Nodes[i].Y), position);
                if (dist < min)
                {
                    min = dist;
                    index = i;
                }
            }
            // The closing edge from the last node to the first maps to index 0. P,A,B,C,D is
            // cyclically the same as inserting between D and A.
            dist = RuleShape.SegmentDistToPoint(new Point(Nodes[Nodes.Count - 1].X, Nodes[Nodes.Count - 1].Y),
                    new Point(Nodes[0].X, Nodes[0].Y), position);
            if (dist < min)
            {
                min = dist;
                index = 0;
            }
            Nodes.Insert(index, new Ellipse { X = position.X, Y = position.Y });
        }

        /// <summary>
        /// Removes the node the context menu was opened on, found through its PlacementTarget, if
        /// that node is in the list and more than three nodes remain.
        /// </summary>
        private void removeClick(object sender, RoutedEventArgs e)
        {
            var m = Nodes.IndexOf(((sender as MenuItem).Parent as ContextMenu).PlacementTarget as Ellipse);
            if (m > -1 && Nodes.Count > 3)
            {
                Nodes.RemoveAt(m);
            }
        }
    }
}
