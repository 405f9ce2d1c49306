/*
 * Draws a small round handle whose centre is placed through its Margin, and whose fill and size
 * switch between selected, unselected and non-editable looks. Setting X or Y moves the handle and,
 * when the dependency value really changes, raises PositionChanged. A mouse press raises Selected
 * and, when dragging is allowed, captures the mouse until release. Layout follows the Shape path:
 * MeasureOverride sizes the handle, ArrangeOverride stores an inset, stretch-adjusted _rect, and
 * OnRender draws an ellipse in that rect with the cached pen.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace TelleVel.VaCommon.Shapes
{
    public class Ellipse : Shape
    {
        /// <summary>
        /// Mirrors the centre X; its change callback raises PositionChanged. The 0.0 default means
        /// writing 0 to a fresh handle is not a change and raises nothing.
        /// </summary>
        public static readonly DependencyProperty XProperty =
                DependencyProperty.Register(
                  "X", typeof(double), typeof(Ellipse), new PropertyMetadata(0.0, OnXChanged)
                );

        public static readonly DependencyProperty YProperty =
                DependencyProperty.Register(
                  "Y", typeof(double), typeof(Ellipse), new PropertyMetadata(0.0, OnYChanged)
                );

        /// <summary>
        /// Makes Fill the default Stretch for this type, so ArrangeOverride keeps the rect at the
        /// full arranged size unless a caller picks another stretch.
        /// </summary>
        static Ellipse()
        {
            StretchProperty.OverrideMetadata(typeof(Ellipse), new FrameworkPropertyMetadata(Stretch.Fill));
        }

        public delegate void SelectedEventHandler(object sender, SelectedEllipseEventArgs args);
        public event SelectedEventHandler Selected;
        public delegate void PositionChangedEventHandler(object sender, PositionChangedEllipseEventArgs args);
        public event PositionChangedEventHandler PositionChanged;

        /// <summary>
        /// Drawing rectangle set by ArrangeOverride. While it is Empty, the geometry is
        /// Geometry.Empty and OnRender draws nothing.
        /// </summary>
        Rect _rect = Rect.Empty;
        Geometry _renderedGeometry = Geometry.Empty;

        /// <summary>
        /// Rendering pen, built on the first GetPen call that finds a usable stroke.
        /// </summary>
        Pen _pen;
        private bool _isEditable;
        private double _sizeNoEditable;
        private Brush _brushNoEditable;

        private bool _isSelected;
        private Brush _brushNoSelected;
        private Brush _brushSelected;
        private double _sizeNoSelected;
        private double _sizeSelected;
        private Brush _brushToFore;
        private double _sizeIfToFore;
        /// <summary>
        /// _centrX and _centrY hold the handle centre in parent coordinates. The Margin is always
        /// derived from them and the current diameter.
        /// </summary>
        private double _centrX;
        private double _centrY;
        private bool _canDrag;
        private double _widthCanvas;
        private double _heightCanvas;

        public Ellipse()
        {
            _widthCanvas = 1;
            _heightCanvas = 1;

            IsEditable = true;
            CanDrag = true;
          
            Cursor = System.Windows.Input.Cursors.Hand;
            AllowDrop = true;

            // Both values equal the dependency defaults, so no PositionChanged is raised during
            // construction.
            X = Y = 0;
            _sizeIfToFore = 15;
            _sizeSelected = _sizeNoSelected = 10;

            _isSelected = false;
            _brushSelected = Brushes.DeepPink;
            _brushNoSelected = Brushes.Black;
            _brushToFore = Brushes.Yellow;

            // Left and Top alignment make the Margin act as an offset from the parent's top-left
            // corner, which is how SetPosition places the centre.
            HorizontalAlignment = HorizontalAlignment.Left;
            VerticalAlignment = VerticalAlignment.Top;
            // The IsEditable setter above ran SetBrush and SetSize before the brushes and sizes
            // were assigned, so all three are applied again here with the final values.
            SetBrush();
            SetPosition();
            SetSize();
            // Z-index 5 places the handle above siblings in the same Panel that have a lower
            // index.
            System.Windows.Controls.Panel.SetZIndex(this, 5);
        }

        /// <summary>
        /// Hides the public Fill so code outside the class hierarchy cannot set it; SetBrush
        /// chooses the fill from the editable and selected flags.
        /// </summary>
        protected new System.Windows.Media.Brush Fill
        {
            get { return base.Fill; }
            set { base.Fill = value; }
        }

        /// <summary>
        /// Passes the handle itself in the args, so a listener shared by several handles can tell
        /// which one was pressed.
        /// </summary>
        protected virtual void OnSelected()
        {
            if (Selected != null)
                Selected(this, new SelectedEllipseEventArgs(this));
        }

        /// <summary>
        /// Reports X and Y, which read the centre fields, so listeners get the centre rather than
        /// the Margin's top-left corner.
        /// </summary>
        protected virtual void OnPositionChanged()
        {
            if (PositionChanged != null)
                PositionChanged(this, new PositionChangedEllipseEventArgs(X, Y));
        }

        /// <summary>
        /// Selected fires on every press, even for a handle that cannot be dragged. Capture and the
        /// base handler run only when CanDrag is true; capture keeps later mouse moves reaching
        /// this handle while the pointer is outside it.
        /// </summary>
        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            OnSelected();
            if (CanDrag)
            {
                System.Windows.Input.Mouse.Capture(this);
                base.OnMouseDown(e);
            }
        }

        /// <summary>
        /// Releases capture on every mouse-up, whether or not this handle took it on the press.
        /// </summary>
        protected override void OnMouseUp(MouseButtonEventArgs e)
        {
            System.Windows.Input.Mouse.Capture(null);
            base.OnMouseUp(e);
        }

        // stroke thickness <0 is ignored by WPF, so take the absolute value here.
        internal double GetStrokeThickness()
        {
            return IsPenNoOp ? 0 : Math.Abs(StrokeThickness);
        }

        /// <summary>
        /// No stroke is drawn when Stroke is null or the thickness is NaN or zero. GetPen then
        /// returns null, and the stroke counts as 0 in layout.
        /// </summary>
        internal bool IsPenNoOp
        {
            get
            {
                double strokeThickness = StrokeThickness;
                return Stroke == null || Double.IsNaN(strokeThickness) || strokeThickness == 0.0;
            }
        }

        /// <summary>
        /// Builds a fresh EllipseGeometry from _rect on each read, with no extra transform. Before
        /// the first arrange it is Geometry.Empty.
        /// </summary>
        public override Geometry RenderedGeometry
        {
            get
            {
                return DefiningGeometry;
            }
        }

        public override Transform GeometryTransform
        {
            get { return Transform.Identity; }
        }

        protected override Geometry DefiningGeometry
        {
            get
            {
                if (_rect.IsEmpty) { return Geometry.Empty; }

                return new EllipseGeometry(_rect);
            }
        }

        internal int EffectiveValuesInitialSize
        {
            get
            {
                return 13;
            }
        }

        protected override Size MeasureOverride(Size constraint)
        {
            // If the stretch is UniformToFill, there is no constraint -- the ellipse
            // grows in one direction to match the constraint in the other.
            if (Stretch == Stretch.UniformToFill)
            {
                double w = constraint.Width;
                double h = constraint.Height;

                // If there is no constraint at all, use the natural size.
                if (Double.IsInfinity(w) && Double.IsInfinity(h))
                {
                    return (GetNaturalSize());
                }
                else
                {
                    // If in one direction there is no constraint, fill the constraint in the other direction;
                    // otherwise, fill the maximum constraint dimension.
                    double size = (Double.IsInfinity(w) || Double.IsInfinity(h))
                        ? Math.Min(w, h)
                        : Math.Max(w, h);
                    // Example: a 40 x Infinity constraint gives Min = 40, a 40 x 40 square; a 40 x
                    // 30 constraint gives Max = 40, also 40 x 40.
                    return new Size(size, size);
                }
            }
            else
            {
                // Fill, Uniform and None all report the natural size, the bottom-right corner of
                // the current geometry's bounds.
                return GetNaturalSize();
            }
        }

        /// <summary>
        /// Measures the geometry from the last arrange, so before any arrange it measures
        /// Geometry.Empty. Right and Bottom include _rect's half-stroke offset, and each is clamped
        /// at zero so the size never goes negative.
        /// </summary>
        internal Size GetNaturalSize()
        {
            Geometry boundsGeometry = DefiningGeometry;
            Pen pen = GetPen();
            DashStyle dashStyle = null;
            Rect renderBounds;

            // Clear the DashStyle while computing the bounds and set it back afterwards.
            if (pen != null)
            {
                dashStyle = pen.DashStyle;

                if (dashStyle != null)
                {
                    pen.DashStyle = null;
                }
            }

            renderBounds = boundsGeometry.GetRenderBounds(pen);

            // The pen is the cached one that OnRender also uses, so its DashStyle has to be put
            // back once the bounds are taken.
            if (pen != null && dashStyle != null)
            {
                pen.DashStyle = dashStyle;
            }

            return new Size(
                Math.Max(renderBounds.Right, 0.0),
                Math.Max(renderBounds.Bottom, 0.0));
        }

        /// <summary>
        /// Override for <seealso cref="FrameworkElement.ArrangeOverride" />.
        /// </summary>
        protected override Size ArrangeOverride(Size finalSize)
        {
            // The rect is inset by half the stroke, so the stroke, which is centred on the
            // outline, stays inside finalSize. Example: finalSize 10 x 10 with stroke 2 gives rect
            // (1, 1, 8, 8).
            double strokeThickness = GetStrokeThickness();
            double halfThickness = strokeThickness / 2.0;

            _rect = new Rect(halfThickness, halfThickness,
                Math.Max(0.0, finalSize.Width - strokeThickness),
                Math.Max(0.0, finalSize.Height - strokeThickness));

            // We can the adjust the rect to account for the Stretch.
            Stretch stretch = Stretch;

            switch (stretch)
            {
                // None shrinks the rect to zero size without making it Empty, so OnRender still
                // runs, but with a zero-size ellipse.
                case Stretch.None:
                    _rect.Width = _rect.Height = 0.0;
                    break;
                // Uniform shrinks the longer side: a rect of 8 x 6 becomes 6 x 6.
                case Stretch.Uniform:
                    if (_rect.Width > _rect.Height) { _rect.Width = _rect.Height; }
                    else { _rect.Height = _rect.Width; }
                    break;
                // UniformToFill grows the shorter side: a rect of 8 x 6 becomes 8 x 8, which can
                // extend past finalSize.
                case Stretch.UniformToFill:
                    if (_rect.Width < _rect.Height) { _rect.Width = _rect.Height; }
                    else { _rect.Height = _rect.Width; }
                    break;
            }
            ResetRenderedGeometry();
            // Returns the full size offered, whatever the stretch did to the rect.
            return finalSize;
        }

        /// <summary>
        /// Rendering Pen
        /// </summary>
        internal Pen GetPen()
        {
            if (IsPenNoOp)
            {
                return null;
            }

            // The pen is built from the stroke properties in effect at this first call, then
            // reused for every later measure and render.
            if (_pen == null)
            {
                // Abs matches GetStrokeThickness, so a negative thickness draws like its positive
                // value.
                double strokeThickness = Math.Abs(StrokeThickness);

                _pen = new Pen();
                _pen.Thickness = strokeThickness;
                _pen.Brush = Stroke;
                _pen.StartLineCap = StrokeStartLineCap;
                _pen.EndLineCap = StrokeEndLineCap;
                _pen.DashCap = StrokeDashCap;
                _pen.LineJoin = StrokeLineJoin;
                _pen.MiterLimit = StrokeMiterLimit;
            }

            return _pen;
        }

        /// <summary>
        /// Render Ellipse.
        /// </summary>
        protected override void OnRender(DrawingContext drawingContext)
        {
            // _rect is Empty before the first arrange, and again after IsSelected changes until
            // the next arrange. In both cases nothing is drawn.
            if (_rect.IsEmpty) { return; }

            Pen pen = GetPen();

            // Draw the Geometry for this Ellipse.
            drawingContext.DrawGeometry(Fill, pen, new EllipseGeometry(_rect));
        }

        internal void ResetRenderedGeometry()
        {
            _renderedGeometry = null;
        }

        /// <summary>
        /// Width and Height always get the same value, so the handle is a circle with the selected
        /// or the unselected diameter.
        /// </summary>
        private void SetSize()
        {
            if (IsSelected)
            {
                Width = Height = _sizeSelected;
            }
            else
            {
                Width = Height = _sizeNoSelected;
            }
        }

        /// <summary>
        /// A non-editable handle always uses BrushNoEditable, whatever its selection state.
        /// </summary>
        private void SetBrush()
        {
            if (IsEditable)
            {
                Fill = IsSelected ? BrushSelected : BrushNoSelected;
            }
            else
            {
                Fill = BrushNoEditable;
            }
        }

        /// <summary>
        /// Set Centre coordinates
        /// </summary>
        private void SetPosition()
        {
            // Applies the stored centre again, so the Margin is recomputed for the current
            // diameter after a size change.
            SetPosition(_centrX, _centrY);
        }

        /// <summary>
        /// Stores the centre, then sets the top-left Margin half the current diameter above and to
        /// the left of it. Example: centre (100, 50) with unselected size 10 gives Margin left 95,
        /// top 45. It does not write XProperty or YProperty, so it raises no PositionChanged, yet X
        /// and Y read back the new centre.
        /// </summary>
        public void SetPosition(double x, double y)
        {
            _centrX = x;
            _centrY = y;
            if (IsSelected)
            {
                Margin = new Thickness(_centrX - _sizeSelected / 2, _centrY - _sizeSelected / 2, 0, 0);
            }
            else
            {
                Margin = new Thickness(_centrX - _sizeNoSelected / 2, _centrY - _sizeNoSelected / 2, 0, 0);
            }
        }

        public void SetPosition(Point point)
        {
            SetPosition(point.X, point.Y);
        }

       

        /// <summary>
        /// WPF calls this only when the stored value changes, so writing the same X again raises no
        /// event.
        /// </summary>
        private static void OnXChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Ellipse ellipse = d as Ellipse;
            if (ellipse == null)
                return;

            ellipse.OnPositionChanged();
        }
        /// <summary>
        /// The getter reads the centre field, not XProperty. The setter moves the Margin first and
        /// then writes the dependency value, so PositionChanged sees the new centre in both X and
        /// Y.
        /// </summary>
        public double X
        {
            get { return _centrX; }
            set
            {
                SetPosition(value, _centrY);
                SetValue(XProperty, value);
            }
        }

        private static void OnYChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Ellipse ellipse = d as Ellipse;
            if (ellipse == null)
                return;

            ellipse.OnPositionChanged();
        }
        public double Y
        {
            get { return _centrY; }
            set
            {
                SetPosition(_centrX, value);
                SetValue(YProperty, value);
            }
        }
        /// <summary>
        /// Besides choosing the brush, this flag gates CanDrag.
        /// </summary>
        public bool IsEditable
        {
            get { return _isEditable; }
            set
            {
                _isEditable = value;
                SetBrush();
                SetSize();
            }
        }

        /// <summary>
        /// Размер точки в неактивном состоянии,если точке запрещено редактирование
        /// </summary>
        public double SizeNoEditable
        {
            get { return _sizeNoEditable; }
            set
            {
                _sizeNoEditable = value;
                SetSize();
            }
        }

        /// <summary>
        /// Цвет точки в неактивном состоянии,если точке запрещено редактирование
        /// </summary>
        public Brush BrushNoEditable
        {
            get { return _brushNoEditable; }
            set
            {
                _brushNoEditable = value;
                SetBrush();
            }
        }

        /// <summary>
        /// Размер выделенной точки
        /// </summary>
        public double SizeSelected
        {
            get { return _sizeSelected; }
            set
            {
                _sizeSelected = value;
                // Recentres, so the handle keeps its centre when the diameter changes.
                SetPosition();
                SetSize();
            }
        }
        /// <summary>
        /// Размер невыделенной точки
        /// </summary>
        public double SizeNoSelected
        {
            get { return _sizeNoSelected; }
            set
            {
                _sizeNoSelected = value;
                SetPosition();
                SetSize();
            }
        }
        public double SizeToFore
        {
            get { return _sizeIfToFore; }
            set
            {
                _sizeIfToFore = value;
                SetPosition();
                SetSize();
            }
        }
        public Brush BrushToFore
        {
            get { return _brushToFore; }
            set
            {
                _brushToFore = value;
                SetBrush();
            }
        }
        /// <summary>
        /// Брашь выделенной точки
        /// </summary>
        public Brush BrushSelected
        {
            get { return _brushSelected; }
            set
            {
                _brushSelected = value;
                SetBrush();
            }
        }
        /// <summary>
        /// Брашь невыделенной точки
        /// </summary>
        public Brush BrushNoSelected
        {
            get { return _brushNoSelected; }
            set
            {
                _brushNoSelected = value;
                SetBrush();
            }
        }
        /// <summary>
        /// Выделенная ли точка
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // Writing the same value returns here, so _rect is cleared only on a real change.
                if (_isSelected == value)
                    return;
                _isSelected = value;
                // Clearing _rect hides the handle until the next arrange rebuilds the rect for the
                // new size.
                _rect = Rect.Empty;
                SetSize();
                SetBrush();
                SetPosition();
            }
        }
        /// <summary>
        /// можно ли перетаскивать
        /// </summary>
        public bool CanDrag
        {
            // A non-editable handle never drags, whatever value CanDrag was given.
            get { return _isEditable && _canDrag; }
            set { _canDrag = value; }
        }

        /// <summary>
        /// Ширина холста
        /// </summary>
        public double WidthCanvas
        {
            get { return _widthCanvas; }
            set
            {
                // Values of 1 or less are rejected, although the constructor starts the field at 1
                // by writing it directly.
                if (value <= 1)
                    throw new ArgumentException("Width must be >1");
                _widthCanvas = value;
            }
        }

        /// <summary>
        /// Высота холста
        /// </summary>
        public double HeightCanvas
        {
            get { return _heightCanvas; }
            set
            {
                if (value <= 1)
                    throw new ArgumentException("Height must be >1");
                _heightCanvas = value;
            }
        }

        private double FactorX { get; set; }

        private double FactorY { get; set; }

    }
}
