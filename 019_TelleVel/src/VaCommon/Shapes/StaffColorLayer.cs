/*
 * Provides a canvas overlay that samples colours from Bitmap under the pointer. On each mouse move
 * it reads the pixel at the pointer, clamped to the bitmap's edges, stores it in Color and paints
 * a small square beside the pointer with that colour. IsReact switches the overlay on, with a
 * hit-testable background and a visible square, and off again; a double click turns it off.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Drawing;

namespace TelleVel.VaCommon.Shapes
{
    public class StaffColorLayer : Canvas
    {
        public static readonly DependencyProperty IsReactProperty =
                DependencyProperty.Register(
                  "IsReact", typeof(bool), typeof(StaffColorLayer), new PropertyMetadata(false, OnIsReactChanged)
                );

        private static void OnIsReactChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            StaffColorLayer myControl = d as StaffColorLayer;
            if (myControl == null)
                return;
            // Lifts the layer one Z-index above its parent. A Transparent background makes the
            // whole canvas take mouse input, while a null background lets input pass through empty
            // areas. A square height of 40 shows the swatch and 0 hides it.
            SetZIndex(myControl, GetZIndex(myControl.Parent as UIElement) + 1);
            myControl.Background = (bool)e.NewValue == true ? System.Windows.Media.Brushes.Transparent : null;
            myControl._square.Height = (bool)e.NewValue == true ? 40 : 0;
        }

        public bool IsReact
        {
            get { return (bool)GetValue(IsReactProperty); }
            set { SetValue(IsReactProperty, value); }
        }

        /// <summary>
        /// Image to sample from; while it is null, mouse moves do nothing.
        /// </summary>
        public static readonly DependencyProperty BitmapProperty =
                DependencyProperty.Register(
                  "Bitmap", typeof(Bitmap), typeof(StaffColorLayer), new PropertyMetadata((PropertyChangedCallback)null)
                );

        public Bitmap Bitmap
        {
            get { return (Bitmap)GetValue(BitmapProperty); }
            set { SetValue(BitmapProperty, value); }
        }

        public static readonly DependencyProperty ColorProperty =
                DependencyProperty.Register(
                  "Color", typeof(System.Windows.Media.Color), typeof(StaffColorLayer), new PropertyMetadata((PropertyChangedCallback)null)
                );

        public System.Windows.Media.Color Color
        {
            get { return (System.Windows.Media.Color)GetValue(ColorProperty); }
            set { SetValue(ColorProperty, value); }
        }

        /// <summary>
        /// Colour swatch, created with zero height so it stays hidden until IsReact turns on.
        /// </summary>
        Canvas _square;

        public StaffColorLayer() : base()
        {
            _square = new Canvas();
            Children.Add(_square);            
            _square.HorizontalAlignment = HorizontalAlignment.Left;
            _square.VerticalAlignment = VerticalAlignment.Top;
            _square.Height = 0;
            _square.Width = 40;
            _square.Background = System.Windows.Media.Brushes.DarkOrange;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (Bitmap == null)
                return;
            // Pointer coordinates are used directly as pixel indexes, which treats the layer and
            // the bitmap as having the same scale. Example: for a 640 x 480 bitmap, a pointer at
            // (700, -3) samples pixel (639, 0).
            System.Windows.Point p = e.GetPosition(this);
            int x = (int)p.X;
            int y = (int)p.Y;
            x = Math.Min(x, Bitmap.Width-1);
            y = Math.Min(y, Bitmap.Height - 1);
            x = Math.Max(x, 0);
            y = Math.Max(y, 0);
            // The swatch sits 45 units to the right of the pointer and 10 below it, which keeps it
            // clear of the sampled spot.
            _square.Margin = new Thickness(p.X + 45, p.Y + 10, 0, 0);
            System.Drawing.Color c = Bitmap.GetPixel(x, y);
            Color = System.Windows.Media.Color.FromArgb(c.A, c.R, c.G, c.B);
            _square.Background = new SolidColorBrush { Color = Color };           
            base.OnMouseMove(e);
        }

        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            // Any press with ClickCount above 1 turns IsReact off; the base handler still runs.
            if (e.ClickCount > 1)
                IsReact = false;
            base.OnMouseDown(e);
        }
    }
}
