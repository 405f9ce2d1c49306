/*
 * Implements an editable polygon overlay on a WPF Canvas: a collection of Ellipse nodes is shown
 * as child elements and mirrored, point for point and in the same order, into an inner
 * System.Windows.Shapes.Polygon that draws the outline. Dragging a node with the left button moves
 * that vertex, clamped to the parent's size. Pressing the outline while IsEditable is true drags
 * every node together, clamped so the bounding box stays inside the parent. Resizing the canvas
 * scales all node coordinates by the size ratio. Dependency properties carry styling for nodes and
 * outline, and EditableUpdate reapplies editable state, opacity, stroke, thickness and cursor
 * whenever Nodes or IsEditable changes.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Collections.ObjectModel;
using System.Windows.Shapes;

namespace TelleVel.VaCommon.Shapes
{
	/// <summary>
	/// Hosts the outline shape and the node ellipses as children. _polygon.Points must stay
	/// index-aligned with Nodes, because EllipseOnPositionChanged writes Points[i] using the node's
	/// index in Nodes.
	/// </summary>
	public class Polygon : Canvas
	{
		#region Private Propeties

		/// <summary>
		/// Currently selected ellipse
		/// </summary>
		protected Ellipse selectedEllips;
		/// <summary>
		/// Index of currently selected ellipse
		/// </summary>
		protected int indexSelectedEllipse;
		/// <summary>
		/// Pointer position, in this canvas's coordinates, at the previous step of an outline drag;
		/// each mouse move shifts all nodes by the difference from it.
		/// </summary>
		protected Point previousCoord;
		/// <summary>
		/// Set by a press on the outline while IsEditable, and cleared by the outline's mouse up or
		/// by a mouse move with the left button released.
		/// </summary>
		protected bool isPolylineSelected;
        /// <summary>
        /// Контрол, отображающий линии между вершинами
        /// </summary>
		protected System.Windows.Shapes.Polygon _polygon;
		/// <summary>
		/// Clamp range for the pointer during an outline drag, computed once in polyline_MouseDown
		/// from the node bounding box so the whole shape cannot be moved past the parent's edges.
		/// </summary>
		private double _dropXmax;
		private double _dropYmax;
		private double _dropXmin;
		private double _dropYmin;

		#endregion

		#region Events
		public delegate void SelectedEventHandler(object sender, EventArgs args);

		public event SelectedEventHandler SelectedMe;

		public delegate void SelectedEllipseHandler(object sender, SelectedEllipseEventArgs args);

		public event SelectedEllipseHandler SelectedPoint;

		public delegate void MoveEventHandler(object sender, EventArgs args);

		public event MoveEventHandler Move;

		public delegate void ChangedEditableModeEventHandler(object sender, EventArgs args);

		public event ChangedEditableModeEventHandler ChangedEditableMode;

		protected virtual void OnChangedEditableMode(EventArgs args)
		{
			if (ChangedEditableMode != null)
				ChangedEditableMode(this, args);
		}
		#endregion

		#region Overrides

		/// <summary>
		/// Scales every node by the ratio of new to previous size. Example: going from 400x300 to
		/// 800x600 gives factors 2 and 2, so a node at (100, 50) moves to (200, 100). When the
		/// previous width or height is zero, the ratio is infinity or NaN; both fail the &lt;
		/// 100000 test, so no scaling happens, but Move is still raised.
		/// </summary>
		protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
		{
			if (Nodes != null)
			{
				// Makes EllipseOnPositionChanged ignore position notifications while coordinates
				// are rewritten here, since the outline points are set directly in the loop and
				// Move is raised once afterwards.
				isEnabledReactOnPositionChanged = false;

				var heightFactor = sizeInfo.NewSize.Height / sizeInfo.PreviousSize.Height;
				var widthFactor = sizeInfo.NewSize.Width / sizeInfo.PreviousSize.Width;
				if (widthFactor < 100000 & heightFactor < 100000)
				{
					for (int i = 0; i < Nodes.Count; i++)
					{
						Nodes[i].X *= widthFactor;
						Nodes[i].Y *= heightFactor;
						_polygon.Points[i] = new Point(Nodes[i].X, Nodes[i].Y);
					}
				}
				OnMove(new EventArgs());

				isEnabledReactOnPositionChanged = true;
			}
			base.OnRenderSizeChanged(sizeInfo);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (e.LeftButton == MouseButtonState.Pressed)
			{
				if (selectedEllips != null)
				{
					// A node with CanDrag false is left in place; returning here also skips
					// base.OnMouseMove.
					if (!selectedEllips.CanDrag)
						return;

					Point p = e.GetPosition(this);
					double pointX = Math.Max(0, p.X);
					double pointY = Math.Max(0, p.Y);
					// Clamps the new vertex to the parent's area: with a parent 500 wide, a
					// pointer at x = 520 gives 499 and at x = -10 gives 0. The vertex index comes
					// from indexSelectedEllipse, recorded on the node's mouse down.
					FrameworkElement parent = Parent as FrameworkElement;
					pointX = Math.Min(pointX, parent.ActualWidth - 1);
					pointY = Math.Min(pointY, parent.ActualHeight - 1);
					SetCoordEllipse(pointX, pointY);
				}
				else if (isPolylineSelected)
				{
					Point p = e.GetPosition(this);
					// The pointer is clamped to the range from polyline_MouseDown, so the shifted
					// bounding box stays within the parent.
					double pointX = Math.Min(_dropXmax, Math.Max(_dropXmin, p.X));
					double pointY = Math.Min(_dropYmax, Math.Max(_dropYmin, p.Y));
					p = new Point(pointX, pointY);
					// v is old minus new position, so subtracting it moves each node by the
					// pointer's displacement.
					Vector v = previousCoord - p;
					foreach (Ellipse node in Nodes)
					{
						node.X -= v.X;
						node.Y -= v.Y;
					}

					previousCoord = p;
					OnMove(new EventArgs());
					e.Handled = true;
				}
			}
			else
			{
				// With the left button up, any drag state is dropped, so a release that reached
				// neither mouse-up handler still ends the drag.
				isPolylineSelected = false;
				selectedEllips = null;
			}
			base.OnMouseMove(e);
		}

		protected virtual void OnMove(EventArgs args)
		{
			if (Move != null)
				Move(this, args);
		}

		/// <summary>
		/// Reads the event into a local once before the null check and the invocation.
		/// </summary>
		public void OnSelectedPoint(SelectedEllipseEventArgs args)
		{
			SelectedEllipseHandler handler = SelectedPoint;
			if (handler != null) handler(this, args);
		}

		protected void OnSelectedMe()
		{
			if (SelectedMe != null)
				SelectedMe(this, new EventArgs());
		}

		private static void OnIsSelectedPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs args)
		{
		}
		#endregion

		#region Public Propreties
		public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register("IsSelected",
			typeof(bool), typeof(Polygon), new PropertyMetadata(false,
				OnIsSelectedPropertyChanged));

		/// <summary>
		/// Changing IsSelected does not restyle the outline by itself; SetPolygonBrush and
		/// SetPolygonSize read it the next time they run, such as from EditableUpdate or a style
		/// property change.
		/// </summary>
		public bool IsSelected
		{
			get { return (bool)GetValue(IsSelectedProperty); }
			set { SetValue(IsSelectedProperty, value); }
		}

		/// <summary>
		/// EllipseContextMenu Dependency Property
		/// </summary>
		public static readonly DependencyProperty EllipseContextMenuProperty =
			DependencyProperty.Register("EllipseContextMenu", typeof(ContextMenu), typeof(Polygon),
				new PropertyMetadata(
				(ContextMenu)null, OnEllipseContextMenuChanged));

		/// <summary>
		/// Applies the new menu to every current node; nodes added later get it from OnNodesChanged
		/// or nodes_CollectionChanged.
		/// </summary>
		private static void OnEllipseContextMenuChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var polygon = d as Polygon;
			if (polygon == null) return;
			if (polygon.Nodes == null) return;
			foreach (Ellipse node in polygon.Nodes)
			{
				node.ContextMenu = e.NewValue as ContextMenu;
			}
		}

		public ContextMenu EllipseContextMenu
		{
			get { return (ContextMenu)GetValue(EllipseContextMenuProperty); }
			set { SetValue(EllipseContextMenuProperty, value); }
		}

		/// <summary>
		/// PolygonContextMenu Dependency Property
		/// </summary>
		public static readonly DependencyProperty PolygonContextMenuProperty =
			DependencyProperty.Register("PolygonContextMenu", typeof(ContextMenu), typeof(Polygon),
				new PropertyMetadata(
				(ContextMenu)null, OnPolygonContextMenuChanged));

		private static void OnPolygonContextMenuChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var polygon = d as Polygon;
			if (polygon == null) return;
			if (polygon._polygon == null) return;
			polygon._polygon.ContextMenu = e.NewValue as ContextMenu;
		}

		public ContextMenu PolygonContextMenu
		{
			get { return (ContextMenu)GetValue(PolygonContextMenuProperty); }
			set { SetValue(PolygonContextMenuProperty, value); }
		}

		public static readonly DependencyProperty NodesProperty =
			DependencyProperty.Register("Nodes", typeof(ObservableCollection<Ellipse>), typeof(Polygon),
				new PropertyMetadata(
				(ObservableCollection<Ellipse>)null, OnNodesChanged));

		/// <summary>
		/// Rebuilds the canvas for a new Nodes collection. Every Ellipse child is removed and the
		/// outline points are cleared. Then each node is added as a child, wired for mouse and
		/// position events, given the ellipse context menu, and appended to the outline in
		/// collection order. A null collection leaves only the empty outline.
		/// </summary>
		private static void OnNodesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var polygon = d as Polygon;
			if (polygon == null) return;

			var nodes = e.NewValue as ObservableCollection<Ellipse>;

			for (int i = 0; i < polygon.Children.Count; i++)
			{
				if (polygon.Children[i] is Ellipse)
				{
					// The i-- keeps the loop on the element that slid into the removed slot, so
					// adjacent ellipses are not skipped.
					polygon.Children.RemoveAt(i);
					i--;
				}
			}
			polygon._polygon.Points.Clear();

			GC.Collect();

			if (nodes != null)
			{
				foreach (Ellipse node in polygon.Nodes)
				{
					polygon.Children.Add(node);
					node.MouseDown += new MouseButtonEventHandler(polygon.ellipse_MouseDown);
					node.MouseUp += new MouseButtonEventHandler(polygon.ellipse_MouseUp);
					node.PositionChanged += polygon.EllipseOnPositionChanged;
					node.ContextMenu = polygon.EllipseContextMenu;

					polygon._polygon.Points.Add(new Point(node.X, node.Y));
				}

				// Later adds, removes and moves in the collection are handled by
				// nodes_CollectionChanged.
				polygon.Nodes.CollectionChanged += polygon.nodes_CollectionChanged;
				polygon.SetPolygonBrush();
				polygon.SetPolygonSize();
			}

			polygon.EditableUpdate();
		}
		/// <summary>
		/// Collection of points
		/// </summary>
		public ObservableCollection<Ellipse> Nodes
		{
			get { return (ObservableCollection<Ellipse>)GetValue(NodesProperty); }
			set { SetValue(NodesProperty, value); }
		}

		/// <summary>
		/// Handles any change to Nodes by removing all Ellipse children and rebuilding both the
		/// children and the outline points from the full collection in order. This keeps Points
		/// aligned with Nodes after inserts, removals and moves. Only added items get mouse,
		/// position and context menu wiring here.
		/// </summary>
		protected virtual void nodes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
            // remake polyline points
			int i = 0;
			while (i < Children.Count)
			{
				if (Children[i] is Ellipse)
				{
					Children.RemoveAt(i);
					// The decrement cancels the increment below, so the element that shifted into
					// slot i is checked next.
					i--;
				}
				i++;
			}
			_polygon.Points.Clear();
			foreach (Ellipse node in Nodes)
			{
				Children.Add(node);
				_polygon.Points.Add(new Point(node.X, node.Y));
			}

			if (e.Action == NotifyCollectionChangedAction.Add)
			{
				foreach (Ellipse node in e.NewItems)
				{
					node.MouseDown += new MouseButtonEventHandler(ellipse_MouseDown);
					node.MouseUp += new MouseButtonEventHandler(ellipse_MouseUp);
					node.PositionChanged += EllipseOnPositionChanged;
					node.ContextMenu = EllipseContextMenu;
				}
			}
			EditableUpdate();
            GC.Collect(); 
		}
        /// <summary>
        /// Cleared by OnRenderSizeChanged while it rescales the nodes itself.
        /// </summary>
        bool isEnabledReactOnPositionChanged = true;

		/// <summary>
		/// Copies a node's new position into the outline point at the node's index in Nodes. Move
		/// is raised here only for single-node changes; during an outline drag, OnMouseMove raises
		/// it once per step instead.
		/// </summary>
		private void EllipseOnPositionChanged(object sender, PositionChangedEllipseEventArgs args)
		{
			if (isEnabledReactOnPositionChanged)
			{
				int index = Nodes.IndexOf(sender as Ellipse);
				_polygon.Points[index] = new Point(args.NewX, args.NewY);
				if (!isPolylineSelected)
					OnMove(new EventArgs());
			}
		}
		#endregion

		#region Constructors
		/// <summary>
		/// A null Background makes the canvas itself not hit-testable, so only the outline and the
		/// nodes take clicks. The outline is added first, so node ellipses added later draw above
		/// it.
		/// </summary>
		public Polygon()
			: base()
		{
			HorizontalAlignment = HorizontalAlignment.Stretch;
			VerticalAlignment = VerticalAlignment.Stretch;
			Background = null;

			_polygon = new System.Windows.Shapes.Polygon();
			_polygon.StrokeLineJoin = PenLineJoin.Round;

            this.Children.Add(_polygon);

            _polygon.MouseDown += new MouseButtonEventHandler(polyline_MouseDown);
            _polygon.MouseUp += new MouseButtonEventHandler(polyline_MouseUp);
        }
		#endregion

		#region Private Methods
		/// <summary>
		/// Skips the update when the integer parts of old and new coordinates match: moving X from
		/// 10.2 to 10.9 truncates to 10 both times, so nothing changes. The tooltip shows the
		/// ellipse's Margin left and top, truncated.
		/// </summary>
		protected virtual void SetCoordEllipse(int indexEllipse, double x, double y)
		{
			Ellipse ellipse = Nodes[indexEllipse];
			if ((int)ellipse.X == (int)x && (int)ellipse.Y == (int)y) return;
			ellipse.X = x;
			ellipse.Y = y;
			ellipse.ToolTip = string.Format("X={0}; Y={1}", (int)ellipse.Margin.Left, (int)ellipse.Margin.Top);
		}

		protected virtual void SetCoordEllipse(double x, double y)
		{
			SetCoordEllipse(indexSelectedEllipse, x, y);
		}

		/// <summary>
		/// Only single clicks start a node drag. SelectedMe is raised, then the node and its index
		/// are recorded for OnMouseMove; marking the event handled keeps it from bubbling to
		/// handlers further up.
		/// </summary>
		private void ellipse_MouseDown(object sender, MouseButtonEventArgs e)
		{
			if (e.ClickCount == 1)
			{
				OnSelectedMe();
				selectedEllips = sender as Ellipse;
				indexSelectedEllipse = Nodes.IndexOf(selectedEllips);
				e.Handled = true;
			}
		}

		/// <summary>
		/// Ends the node drag; OnMouseMove also clears it when the left button is up.
		/// </summary>
		private void ellipse_MouseUp(object sender, MouseButtonEventArgs e)
		{
			selectedEllips = null;
        }

		/// <summary>
		/// Releases the capture taken in polyline_MouseDown and ends the outline drag.
		/// </summary>
		private void polyline_MouseUp(object sender, MouseButtonEventArgs e)
		{
			Mouse.Capture(null);
			isPolylineSelected = false;
        }
		/// <summary>
		/// Starts an outline drag on a single click when editable. Capturing the mouse on the inner
		/// shape keeps moves arriving, and bubbling up to this canvas's OnMouseMove, after the
		/// pointer leaves the outline.
		/// </summary>
		private void polyline_MouseDown(object sender, MouseButtonEventArgs e)
		{
			if (e.ClickCount == 1 && IsEditable)
			{
                Mouse.Capture(_polygon);
				previousCoord = e.GetPosition(this);
				isPolylineSelected = true;
				e.Handled = true;

				// Infinities seed the min/max scan so the first node sets both bounds.
				_dropYmax = _dropXmax = double.NegativeInfinity;
				_dropYmin = _dropXmin = double.PositiveInfinity;

				foreach (Ellipse node in Nodes)
				{
					_dropXmax = Math.Max(node.X, _dropXmax);
					_dropYmax = Math.Max(node.Y, _dropYmax);
					_dropXmin = Math.Min(node.X, _dropXmin);
					_dropYmin = Math.Min(node.Y, _dropYmin);
				}

				// Converts the node bounding box into a pointer range. Example: nodes span X 50 to
				// 150, the press is at X 100, and the parent is 400 wide, so min = 100 - 50 = 50
				// and max = 400 - 150 + 100 = 350. Dragging to 50 shifts the shape 50 left,
				// putting the leftmost node at 0. Dragging to 350 shifts it 250 right, putting the
				// rightmost node at 400.
				FrameworkElement parent = Parent as FrameworkElement;
				_dropXmax = parent.ActualWidth - _dropXmax + previousCoord.X;
				_dropYmax = parent.ActualHeight - _dropYmax + previousCoord.Y;
				_dropXmin = previousCoord.X - _dropXmin;
				_dropYmin = previousCoord.Y - _dropYmin;
			}
		}
		#endregion

		#region Editable
		/// <summary>
		/// Raises ChangedEditableMode only when the boolean differs, then reapplies editable state
		/// in either case.
		/// </summary>
		private static void OnIsEditablePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var ctrl = d as Polygon;
			if (ctrl == null)
				return;
			if ((bool)e.OldValue != (bool)e.NewValue)
				ctrl.OnChangedEditableMode(new EventArgs());
			ctrl.EditableUpdate();
		}

		public bool IsEditable
		{
			get { return (bool)GetValue(IsEditableProperty); }
			set { SetValue(IsEditableProperty, value); }
		}

		/// <summary>
		/// Pushes IsEditable to each node as both IsEditable and IsSelected, dims the whole control
		/// to 0.7 opacity when not editable, and refreshes the outline's stroke, thickness and
		/// cursor. Does nothing while Nodes is null.
		/// </summary>
		public void EditableUpdate()
		{
			if (Nodes == null)
				return;
			foreach (Ellipse node in Nodes)
			{
				node.IsEditable = IsEditable;
				node.IsSelected = IsEditable;
			}
			Opacity = IsEditable ? 1 : 0.7;

			SetPolygonBrush();
			SetPolygonSize();
			SetCursorType();
		}

		public static readonly DependencyProperty IsEditableProperty =
			DependencyProperty.Register("IsEditable", typeof(bool), typeof(Polygon),
				new PropertyMetadata(
				false, OnIsEditablePropertyChanged));

		/// <summary>
		/// The Point* callbacks copy the new value to each node present at the time of the change;
		/// OnNodesChanged and nodes_CollectionChanged do not pass it on to nodes added later.
		/// </summary>
		private static void OnPointSizeNoEditablePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var polygon = d as Polygon;
			if (polygon == null) return;
			if (polygon.Nodes == null) return;
			foreach (Ellipse node in polygon.Nodes)
			{
				node.SizeNoEditable = (double)e.NewValue;
			}
		}
		public double PointSizeNoEditable
		{
			get { return (double)GetValue(PointSizeNoEditableProperty); }
			set { SetValue(PointSizeNoEditableProperty, value); }
		}


		/// <summary>
		/// The Polygon* callbacks restyle the outline by rerunning SetPolygonBrush and
		/// SetPolygonSize.
		/// </summary>
		private static void OnPolygonSizeNoEditablePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var polygon = d as Polygon;
			if (polygon == null) return;
			polygon.SetPolygonBrush();
			polygon.SetPolygonSize();
		}
		public double PolygonSizeNoEditable
		{
			get { return (double)GetValue(PolygonSizeNoEditableProperty); }
			set { SetValue(PolygonSizeNoEditableProperty, value); }
		}


		private static void OnPointBrushNoEditablePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var polygon = d as Polygon;
			if (polygon == null) return;
			if (polygon.Nodes == null) return;
			foreach (Ellipse node in polygon.Nodes)
			{
				node.BrushNoEditable = (Brush)e.NewValue;
			}
		}
		public Brush PointBrushNoEditable
		{
			get { return (Brush)GetValue(PointBrushNoEditableProperty); }
			set { SetValue(PointBrushNoEditableProperty, value); }
		}


		private static void OnPolygonBrushNoEditablePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var polygon = d as Polygon;
			if (polygon == null) return;
			polygon.SetPolygonBrush();
			polygon.SetPolygonSize();
		}
		public Brush PolygonBrushNoEditable
		{
			get { return (Brush)GetValue(PolygonBrushNoEditableProperty); }
			set { SetValue(PolygonBrushNoEditableProperty, value); }
		}


		private static void OnPointSizeSelectedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var polygon = d as Polygon;
			if (polygon == null) return;
			if (polygon.Nodes == null) return;
			foreach (Ellipse node in polygon.Nodes)
			{
				node.SizeSelected = (double)e.NewValue;
			}
		}
		public double PointSizeSelected
		{
			get { return (double)GetValue(PointSizeSelectedProperty); }
			set { SetValue(PointSizeSelectedProperty, value); }
		}

		private static void OnPolygonSizeSelectedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var polygon = d as Polygon;
			if (polygon == null) return;
			polygon.SetPolygonBrush();
			polygon.SetPolygonSize();
		}
		public double PolygonSizeSelected
		{
			get { return (double)GetValue(PolygonSizeSelectedProperty); }
			set { SetValue(PolygonSizeSelectedProperty, value); }
		}

		private static void OnPointSizeNoSelectedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var polygon = d as Polygon;
			if (polygon == null) return;
			if (polygon.Nodes == null) return;
			foreach (Ellipse node in polygon.Nodes)
			{
				node.SizeNoSelected = (double)e.NewValue;
			}
		}
		public double PointSizeNoSelected
		{
			get { return (double)GetValue(PointSizeNoSelectedProperty); }
			set { SetValue(PointSizeNoSelectedProperty, value); }
		}

		private static void OnPolygonSizeNoSelectedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var polygon = d as Polygon;
			if (polygon == null) return;
			polygon.SetPolygonBrush();
			polygon.SetPolygonSize();
		}
		public double PolygonSizeNoSelected
		{
			get { return (double)GetValue(PolygonSizeNoSelectedProperty); }
			set { SetValue(PolygonSizeNoSelectedProperty, value); }
		}


		private static void OnPointBrushSelectedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var polygon = d as Polygon;
			if (polygon == null) return;
			if (polygon.Nodes == null) return;
			foreach (Ellipse node in polygon.Nodes)
			{
				node.BrushSelected = (Brush)e.NewValue;
			}
		}
		public Brush PointBrushSelected
		{
			get { return (Brush)GetValue(PointBrushSelectedProperty); }
			set { SetValue(PointBrushSelectedProperty, value); }
		}


		private static void OnPolygonBrushSelectedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var polygon = d as Polygon;
			if (polygon == null) return;
			polygon.SetPolygonBrush();
			polygon.SetPolygonSize();
		}
		public Brush PolygonBrushSelected
		{
			get { return (Brush)GetValue(PolygonBrushSelectedProperty); }
			set { SetValue(PolygonBrushSelectedProperty, value); }
		}

		private static void OnPointBrushNoSelectedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var polygon = d as Polygon;
			if (polygon == null) return;
			if (polygon.Nodes == null) return;
			foreach (Ellipse node in polygon.Nodes)
			{
				node.BrushNoSelected = (Brush)e.NewValue;
			}
		}
		public Brush PointBrushNoSelected
		{
			get { return (Brush)GetValue(PointBrushNoSelectedProperty); }
			set { SetValue(PointBrushNoSelectedProperty, value); }
		}


		private static void OnPolygonBrushNoSelectedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var polygon = d as Polygon;
			if (polygon == null) return;
			polygon.SetPolygonBrush();
			polygon.SetPolygonSize();
		}
		public Brush PolygonBrushNoSelected
		{
			get { return (Brush)GetValue(PolygonBrushNoSelectedProperty); }
			set { SetValue(PolygonBrushNoSelectedProperty, value); }
		}

		/// <summary>
		/// All sizes default to 5 and all brushes to DarkSlateBlue.
		/// </summary>
		public static readonly DependencyProperty PointSizeNoEditableProperty =
			DependencyProperty.Register("PointSizeNoEditable", typeof(double), typeof(Polygon),
				new PropertyMetadata(
				(double)5, OnPointSizeNoEditablePropertyChanged));
		public static readonly DependencyProperty PolygonSizeNoEditableProperty =
			DependencyProperty.Register("PolygonSizeNoEditable", typeof(double), typeof(Polygon),
				new PropertyMetadata(
				(double)5, OnPolygonSizeNoEditablePropertyChanged));
		public static readonly DependencyProperty PointBrushNoEditableProperty =
			DependencyProperty.Register("PointBrushNoEditable", typeof(Brush), typeof(Polygon),
				new PropertyMetadata(
				Brushes.DarkSlateBlue, OnPointBrushNoEditablePropertyChanged));
		public static readonly DependencyProperty PolygonBrushNoEditableProperty =
			DependencyProperty.Register("PolygonBrushNoEditable", typeof(Brush), typeof(Polygon),
				new PropertyMetadata(
				Brushes.DarkSlateBlue, OnPolygonBrushNoEditablePropertyChanged));

		public static readonly DependencyProperty PointSizeSelectedProperty =
			DependencyProperty.Register("PointSizeSelected", typeof(double), typeof(Polygon),
				new PropertyMetadata(
				(double)5, OnPointSizeSelectedPropertyChanged));
		public static readonly DependencyProperty PolygonSizeSelectedProperty =
			DependencyProperty.Register("PolygonSizeSelected", typeof(double), typeof(Polygon),
				new PropertyMetadata(
				(double)5, OnPolygonSizeSelectedPropertyChanged));
		public static readonly DependencyProperty PointSizeNoSelectedProperty =
			DependencyProperty.Register("PointSizeNoSelected", typeof(double), typeof(Polygon),
				new PropertyMetadata(
				(double)5, OnPointSizeNoSelectedPropertyChanged));
		public static readonly DependencyProperty PolygonSizeNoSelectedProperty =
			DependencyProperty.Register("PolygonSizeNoSelected", typeof(double), typeof(Polygon),
				new PropertyMetadata(
				(double)5, OnPolygonSizeNoSelectedPropertyChanged));
		public static readonly DependencyProperty PointBrushSelectedProperty =
			DependencyProperty.Register("PointBrushSelected", typeof(Brush), typeof(Polygon),
				new PropertyMetadata(
				Brushes.DarkSlateBlue, OnPointBrushSelectedPropertyChanged));
		public static readonly DependencyProperty PolygonBrushSelectedProperty =
			DependencyProperty.Register("PolygonBrushSelected", typeof(Brush), typeof(Polygon),
				new PropertyMetadata(
				Brushes.DarkSlateBlue, OnPolygonBrushSelectedPropertyChanged));
		public static readonly DependencyProperty PointBrushNoSelectedProperty =
			DependencyProperty.Register("PointBrushNoSelected", typeof(Brush), typeof(Polygon),
				new PropertyMetadata(
				Brushes.DarkSlateBlue, OnPointBrushNoSelectedPropertyChanged));
		public static readonly DependencyProperty PolygonBrushNoSelectedProperty =
			DependencyProperty.Register("PolygonBrushNoSelected", typeof(Brush), typeof(Polygon),
				new PropertyMetadata(
				Brushes.DarkSlateBlue, OnPolygonBrushNoSelectedPropertyChanged));

		#endregion
		/// <summary>
		/// When not editable, the outline uses the NoEditable thickness whatever IsSelected is;
		/// when editable, it picks Selected or NoSelected by IsSelected.
		/// </summary>
		private void SetPolygonSize()
		{
			if (!IsEditable)
			{
				_polygon.StrokeThickness = PolygonSizeNoEditable;
				return;
			}
			_polygon.StrokeThickness = IsSelected ? PolygonSizeSelected : PolygonSizeNoSelected;
		}

		/// <summary>
		/// Shows SizeAll over the outline while editable, which is when polyline_MouseDown allows
		/// dragging.
		/// </summary>
		private void SetCursorType()
		{
			_polygon.Cursor = IsEditable ? Cursors.SizeAll : Cursors.Arrow;
		}

		/// <summary>
		/// Follows the same rule as SetPolygonSize, applied to the stroke brush.
		/// </summary>
		private void SetPolygonBrush()
		{
			if (!IsEditable)
			{
				_polygon.Stroke = PolygonBrushNoEditable;
				return;
			}
			_polygon.Stroke = IsSelected ? PolygonBrushSelected : PolygonBrushNoSelected;
		}
	}
}
