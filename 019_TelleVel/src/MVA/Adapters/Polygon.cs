/*
 * Edits a polygon as a collection of ellipses. Apply rebuilds the model's point list from the
 * ellipses in order, truncating coordinates to integers, and Back copies the model's points onto
 * the ellipses.
 */
using System.Collections.ObjectModel;
using TelleVel.VaCommon;
using TelleVel.VaCommon.Shapes;

namespace TelleVel.MVA.Adapters
{
    public class Polygon : Adapter<VeldaNia.Common.Polygon>
    {

        public ObservableCollection<Ellipse> Nodes { get; set; }

        public Polygon()
        {
            Nodes = new ObservableCollection<Ellipse>();
            _data = new VeldaNia.Common.Polygon();
        }

        public override void Apply()
        {
            _data.points = new VeldaNia.Common.Vector<VeldaNia.Common.Point>();
            foreach (Ellipse point in Nodes)
            {
                _data.points.Add(new VeldaNia.Common.Point((int)point.X, (int)point.Y));
            }
            base.Apply();
        }

        public override void Back()
        {
            if (_data == null)
            {
                return;
            }
            // Nodes grows to the model's point count but never shrinks. With 2 nodes and 4 points,
            // the first two passes each append one. With 5 nodes and 3 points, nodes 3 and 4 keep
            // their old positions.
            for (int i = 0; i < _data.points.Length; ++i)
            {
                if (Nodes.Count < _data.points.Length)
                {
                    Nodes.Add(new Ellipse());
                }
                Nodes[i].X = _data.points[i].X;
                Nodes[i].Y = _data.points[i].Y;
            }
            base.Back();
        }


    }
}
