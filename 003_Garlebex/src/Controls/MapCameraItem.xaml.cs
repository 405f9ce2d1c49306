/*
 * A camera marker on a Canvas made of a camera body, a field-of-view cone and an ellipse handle at
 * the cone's tip. Its RenderTransform applies scale, then rotation, then translation, and scale
 * and rotation both pivot on the camera's right-edge midpoint (Axis). Position is stored as
 * relativePosition, a fraction of the canvas size, and RefreshPosition turns it back into the
 * translation. While IsEditing, dragging the body moves the marker, dragging the ellipse resizes
 * the cone, and dragging the cone rotates it. The marker plays the "animate" storyboard when
 * RecentEvents reports a new event for its channel, and raises OnChannelSelected on hover.
 */
using Garlebex.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using TelleVel.MVA;

namespace Garlebex.Controls
{
    /// <summary>
    /// Interaction logic for MapCameraItem.xaml
    /// </summary>
    public partial class MapCameraItem : UserControl
    {
        public delegate void ChannelSelectedHandler(Guid id, bool active);

        /// <summary>
        /// Static event shared by all markers; the empty default handler lets it be raised without
        /// a null check.
        /// </summary>
        static public event ChannelSelectedHandler OnChannelSelected = (a, b) => { };

        private const double coneWidth = 120;
        private const double coneHeight = 50;
        public const double cameraWidth = 60;
        public const double cameraHeight = 30;

        /// <summary>
        /// Last mouse position in canvas coordinates; moves are applied as deltas from it.
        /// </summary>
        private Point start;

        public ScaleTransform scaleTransform = new ScaleTransform();
        public ScaleTransform fieldScaleTransform = new ScaleTransform();
        public RotateTransform rotateTransform = new RotateTransform();
        public TranslateTransform translateTransform = new TranslateTransform();
        /// <summary>
        /// Positions the ellipse handle at the cone's tip.
        /// </summary>
        private TranslateTransform ellipseTranslate = new TranslateTransform();

        /// <summary>
        /// Fraction of the canvas size at which the Axis point sits.
        /// </summary>
        public Point relativePosition;
        public Point relativeSize;
        public Guid channelId;

        public static readonly DependencyProperty IsEditingProperty =
            DependencyProperty.Register("IsEditing", typeof(bool), typeof(MapCameraItem),
            new PropertyMetadata(true, new PropertyChangedCallback(IsEditingChanged)));

        public bool IsEditing
        {
            get { return (bool)GetValue(IsEditingProperty); }
            set { SetValue(IsEditingProperty, value); }
        }

        /// <summary>
        /// Runs on any change of IsEditing, whatever the new value, and always shows the hand
        /// cursor and hides the menu and the ellipse.
        /// </summary>
        private static void IsEditingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as MapCameraItem).camera.Cursor = Cursors.Hand;
            (d as MapCameraItem).menu.Visibility = Visibility.Hidden;
            (d as MapCameraItem).scaleEllipse.Visibility = Visibility.Hidden;
        }

        public static readonly DependencyProperty IsEventOnProperty =
            DependencyProperty.Register("IsEventOn", typeof(bool), typeof(MapCameraItem), new PropertyMetadata(false));

        public bool IsEventOn
        {
            get { return (bool)GetValue(IsEventOnProperty); }
            set { SetValue(IsEventOnProperty, value); }
        }

        /// <summary>
        /// Unrotated, unscaled footprint of body plus cone; with the cone unscaled it is 60+120 =
        /// 180 wide and max(30, 50) = 50 high.
        /// </summary>
        public Size Dimensions
        {
            get
            {
                var size = new Size(cameraWidth + coneWidth * fieldScaleTransform.ScaleX,
                    Math.Max(cameraHeight, coneHeight * fieldScaleTransform.ScaleY));
                return size;
            }
        }

        /// <summary>
        /// The camera's right-edge midpoint in canvas coordinates; it matches the rotate and scale
        /// centres (60, 15), so it is the pivot of the marker.
        /// </summary>
        private Point Axis
        {
            get { return new Point(translateTransform.X + cameraWidth, translateTransform.Y + cameraHeight / 2); }
        }

        public MapCameraItem(Guid channelId)
        {
            this.channelId = channelId;

            this.InitializeComponent();

            // NewItems is null for changes that add nothing, such as a reset; each new item is
            // cast to MvaEventAdapter and matched on ChannelGuid.
            RecentEvents.Events.CollectionChanged += (s, e) =>
            {
                if(e.NewItems == null) return;
                foreach (var m in e.NewItems)
                {
                    if (channelId == (m as MvaEventAdapter).ChannelGuid)
                    {
                        var sb = (System.Windows.Media.Animation.Storyboard)FindResource("animate");
                        sb.Begin(this);
                    }
                }
            };

            // CenterY 15 makes the cone widen about the camera's mid-line rather than its top
            // edge.
            this.fieldScaleTransform.CenterY = 15;
            this.fieldScaleTransform.ScaleY = 1;
            this.fieldScaleTransform.ScaleX = 1;

            this.Loaded += (a, b) =>
            {
                this.cone.RenderTransform = fieldScaleTransform;
                // Moves the handle to the tip of the scaled cone; e.g. ScaleX 1.5 puts it at X
                // 180.
                this.ellipseTranslate.X = coneWidth * this.fieldScaleTransform.ScaleX;
                this.ellipseTranslate.Y = (coneHeight / 2) * this.fieldScaleTransform.ScaleY;

                if(this.IsEditing)
                {
                    this.Style = null;
                }
            };

            this.rotateTransform.CenterX = cameraWidth;
            this.rotateTransform.CenterY = 15;

            // Scale shares the rotation centre, so a scaled marker stays anchored at its Axis.
            this.scaleTransform.CenterX = this.rotateTransform.CenterX;
            this.scaleTransform.CenterY = this.rotateTransform.CenterY;

            var group = new TransformGroup();
            group.Children.Add(this.scaleTransform);
            group.Children.Add(this.rotateTransform);
            group.Children.Add(this.translateTransform);

            this.RenderTransform = group;
            this.scaleEllipse.RenderTransform = this.ellipseTranslate;

            // Default tip position (120, 25) for an unscaled cone, used until Loaded recomputes
            // it.
            this.ellipseTranslate.X = coneWidth;
            this.ellipseTranslate.Y = coneHeight / 2;
        }

        /// <summary>
        /// Inverse of RefreshPosition: stores the Axis point as a fraction of the parent canvas's
        /// Width and Height.
        /// </summary>
        public void SetRelativePosition()
        {
            relativePosition = new Point(
                (translateTransform.X + cameraWidth) / (Parent as Canvas).Width,
                (translateTransform.Y + cameraHeight / 2) / (Parent as Canvas).Height);
        }

        public void RefreshPosition(Size imageSize)
        {
            // Places the Axis at the relative point; e.g. an 800x600 image with relativePosition
            // (0.5, 0.5) gives a translation of (340, 285).
            translateTransform.X = imageSize.Width * relativePosition.X - cameraWidth;
            translateTransform.Y = imageSize.Height * relativePosition.Y - cameraHeight / 2;
        }

        private void camera_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            if(!this.IsEditing) return;

            if (e.LeftButton == MouseButtonState.Pressed)
            {
                Canvas canvas = Parent as Canvas;
                Point current = e.GetPosition(canvas);


                // start is updated after every move, so each event adds only the movement since
                // the previous one.
                Vector diff = current - start;
                translateTransform.Y += diff.Y;
                translateTransform.X += diff.X;

                this.SetRelativePosition();

                start = current;
            }
        }

        private void item_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!this.IsEditing) return;

            var canvas = this.Parent as Canvas;
            this.start = e.GetPosition(canvas);

            this.camera.CaptureMouse();
        }

        private void camera_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.camera.ReleaseMouseCapture();
        }

        /// <summary>
        /// Rotates the point about Axis by the negative of the given angle, taking it into the
        /// marker's unrotated frame; at 90 degrees, a point 50 below Axis maps to 50 to its right,
        /// along the cone.
        /// </summary>
        private Point RotatePoint(Point point, double angle)
        {
            Point pnt = new Point();
            var alpha = -Math.PI * angle / 180.0;
            pnt.X = Math.Cos(alpha) * (point.X - this.Axis.X) -
                Math.Sin(alpha) * (point.Y - this.Axis.Y) + this.Axis.X;
            pnt.Y = Math.Sin(alpha) * (point.X - this.Axis.X) +
                Math.Cos(alpha) * (point.Y - this.Axis.Y) + this.Axis.Y;

            return pnt;
        }

        private void scale_MouseMove(object sender, MouseEventArgs e)
        {
            if (!this.IsEditing) return;

            if (e.LeftButton == MouseButtonState.Pressed)
            {
                Canvas canvas = Parent as Canvas;
                Point current = e.GetPosition(canvas);

                var newCurrent = this.RotatePoint(current, rotateTransform.Angle);

                Vector diff = newCurrent - this.Axis;

                var limit = 0.2;

                // Distances are measured from Axis in the unrotated frame, so the drag works at
                // any angle; the cone's half-height (25) is the unit for y.
                var x = Math.Abs(diff.X) / coneWidth;
                var y = Math.Abs(diff.Y) / (coneHeight / 2);

                // Each scale is floored at 0.2; e.g. a horizontal distance of 180 gives ScaleX
                // 1.5, and 10 gives 0.2.
                this.fieldScaleTransform.ScaleX = x > limit ? x : limit;
                this.fieldScaleTransform.ScaleY = y > limit ? y : limit;
                // The handle only follows the pointer on axes above the floor, so it stops at the
                // cone's minimum size.
                if (x > limit) this.ellipseTranslate.X = Math.Abs(diff.X);
                if (y > limit) this.ellipseTranslate.Y = Math.Abs(diff.Y);
            }
        }

        private void scale_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (!this.IsEditing) return;

            var canvas = this.Parent as Canvas;
            this.start = e.GetPosition(canvas);
            this.scaleEllipse.CaptureMouse();
        }

        private void scale_MouseUp(object sender, MouseButtonEventArgs e)
        {
            this.scaleEllipse.ReleaseMouseCapture();
        }

        private void cone_MouseMove(object sender, MouseEventArgs e)
        {
            if (!this.IsEditing) return;

            if (e.LeftButton == MouseButtonState.Pressed)
            {
                Canvas canvas = Parent as Canvas;
                Point current = e.GetPosition(canvas);

                var vector = current - this.Axis;
                // Atan alone covers only -90 to 90 degrees, so a vector pointing left is handled
                // below by swapping the ratio and shifting by 90 degrees.
                double z = Math.Atan(vector.Y / vector.X);

                if (vector.X < 0)
                {
                    // A vector pointing straight left would divide by zero, so the angle is left
                    // unchanged.
                    if (vector.Y == 0) return;
                    z = Math.Atan(vector.X / vector.Y);
                }

                // With canvas y pointing down, (-1, -1) gives atan(1) = 45 degrees, mapped to
                // -135; (-1, 1) gives -45, mapped to 135.
                if (vector.X < 0 && vector.Y < 0)
                    z = -z - Math.PI / 2;
                if (vector.X < 0 && vector.Y > 0)
                    z = -z + Math.PI / 2;

                // Radians to degrees for RotateTransform, where a positive angle turns clockwise
                // on screen.
                this.rotateTransform.Angle = (z / Math.PI) * 180;
            }
        }

        private void cone_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!this.IsEditing) return;
            this.cone.CaptureMouse();
        }

        private void cone_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.cone.ReleaseMouseCapture();
        }

        /// <summary>
        /// Assumes the marker sits inside an AddCameraMapView and removes it from that view's
        /// canvas.
        /// </summary>
        private void Remove_Click(object sender, RoutedEventArgs e)
        {
            var container = Helper.Helpers.FindAnchestor<AddCameraMapView>(this);
            container.canvas.Children.Remove(this);
        }

        /// <summary>
        /// IsEventOn follows the hover, and the channel is reported as selected while the pointer
        /// is over the marker.
        /// </summary>
        private void uc_MouseEnter(object sender, MouseEventArgs e)
        {
            OnChannelSelected(this.channelId, true);
            IsEventOn = true;
        }

        private void uc_MouseLeave(object sender, MouseEventArgs e)
        {
            OnChannelSelected(this.channelId, false);
            IsEventOn = false;
        }
    }
}
