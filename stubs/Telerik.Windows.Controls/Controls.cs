// Stand-in for Telerik's WPF controls (Telerik.Windows.Controls), which no registry serves: plain
// WPF controls with only the members the project uses.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    public class RadToggleButton : ToggleButton
    {
    }

    public class RadButton : Button
    {
    }

    public class RadWatermarkTextBox : TextBox
    {
    }

    public class RadProgressBar : ProgressBar
    {
    }

    /// <summary>A number box: a text box whose text is the value.</summary>
    public class RadNumericUpDown : TextBox
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            nameof(Value), typeof(double?), typeof(RadNumericUpDown),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((RadNumericUpDown)d).Show()));

        public double? Value
        {
            get { return (double?)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public bool IsInteger { get; set; }

        public double Minimum { get; set; } = double.MinValue;

        public double Maximum { get; set; } = double.MaxValue;

        protected override void OnLostFocus(RoutedEventArgs e)
        {
            base.OnLostFocus(e);
            Value = double.TryParse(Text, out var v) ? Math.Max(Minimum, Math.Min(Maximum, IsInteger ? Math.Round(v) : v)) : Value;
            Show();
        }

        private void Show()
        {
            Text = Value?.ToString() ?? "";
        }
    }

    public class RadDateTimePicker : DatePicker
    {
        public static readonly DependencyProperty SelectedValueProperty = DependencyProperty.Register(
            nameof(SelectedValue), typeof(DateTime?), typeof(RadDateTimePicker),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((RadDateTimePicker)d).SelectedDate = (DateTime?)e.NewValue));

        public RadDateTimePicker()
        {
            SelectedDateChanged += (s, e) => SelectedValue = SelectedDate;
        }

        public DateTime? SelectedValue
        {
            get { return (DateTime?)GetValue(SelectedValueProperty); }
            set { SetValue(SelectedValueProperty, value); }
        }

        public event SelectionChangedEventHandler SelectionChanged
        {
            add { AddHandler(Selector.SelectionChangedEvent, value); }
            remove { RemoveHandler(Selector.SelectionChangedEvent, value); }
        }
    }

    /// <summary>A time of day typed as text (hh:mm); SelectionChanged carries the old and new times as DateTime.</summary>
    public class RadTimePicker : TextBox
    {
        public static readonly DependencyProperty SelectedTimeProperty = DependencyProperty.Register(
            nameof(SelectedTime), typeof(TimeSpan?), typeof(RadTimePicker),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectedTimeChanged));

        public static readonly RoutedEvent SelectionChangedEvent = Selector.SelectionChangedEvent.AddOwner(typeof(RadTimePicker));

        public TimeSpan? SelectedTime
        {
            get { return (TimeSpan?)GetValue(SelectedTimeProperty); }
            set { SetValue(SelectedTimeProperty, value); }
        }

        public event SelectionChangedEventHandler SelectionChanged
        {
            add { AddHandler(SelectionChangedEvent, value); }
            remove { RemoveHandler(SelectionChangedEvent, value); }
        }

        private static void OnSelectedTimeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var picker = (RadTimePicker)d;
            picker.Text = ((TimeSpan?)e.NewValue)?.ToString(@"hh\:mm") ?? "";
            object Day(object time) => time == null ? new object[0] : new object[] { DateTime.Today + (TimeSpan)time };
            picker.RaiseEvent(new SelectionChangedEventArgs(SelectionChangedEvent, (object[])Day(e.OldValue), (object[])Day(e.NewValue)));
        }

        protected override void OnLostFocus(RoutedEventArgs e)
        {
            base.OnLostFocus(e);
            if (TimeSpan.TryParse(Text, out var time))
                SelectedTime = time;
        }
    }

    public class RadDragStartedEventArgs : RoutedEventArgs
    {
        public RadDragStartedEventArgs(RoutedEvent routedEvent, object source) : base(routedEvent, source) { }
    }

    public class RadDragCompletedEventArgs : RoutedEventArgs
    {
        public RadDragCompletedEventArgs(RoutedEvent routedEvent, object source) : base(routedEvent, source) { }
    }

    public delegate void RadDragStartedEventHandler(object sender, RadDragStartedEventArgs e);

    public delegate void RadDragCompletedEventHandler(object sender, RadDragCompletedEventArgs e);

    /// <summary>A slider that reports when the user starts and stops dragging its thumb.</summary>
    public class RadSlider : Slider
    {
        public static readonly RoutedEvent DragStartedEvent = EventManager.RegisterRoutedEvent(
            nameof(DragStarted), RoutingStrategy.Bubble, typeof(RadDragStartedEventHandler), typeof(RadSlider));

        public static readonly RoutedEvent DragCompletedEvent = EventManager.RegisterRoutedEvent(
            nameof(DragCompleted), RoutingStrategy.Bubble, typeof(RadDragCompletedEventHandler), typeof(RadSlider));

        public event RadDragStartedEventHandler DragStarted
        {
            add { AddHandler(DragStartedEvent, value); }
            remove { RemoveHandler(DragStartedEvent, value); }
        }

        public event RadDragCompletedEventHandler DragCompleted
        {
            add { AddHandler(DragCompletedEvent, value); }
            remove { RemoveHandler(DragCompletedEvent, value); }
        }

        protected override void OnThumbDragStarted(DragStartedEventArgs e)
        {
            base.OnThumbDragStarted(e);
            RaiseEvent(new RadDragStartedEventArgs(DragStartedEvent, this));
        }

        protected override void OnThumbDragCompleted(DragCompletedEventArgs e)
        {
            base.OnThumbDragCompleted(e);
            RaiseEvent(new RadDragCompletedEventArgs(DragCompletedEvent, this));
        }
    }

    public static class ParentOfTypeExtensions
    {
        /// <summary>The nearest visual or logical ancestor of type T, or null.</summary>
        public static T ParentOfType<T>(this DependencyObject element) where T : DependencyObject
        {
            for (var parent = Parent(element); parent != null; parent = Parent(parent))
                if (parent is T found)
                    return found;
            return null;
        }

        private static DependencyObject Parent(DependencyObject element)
        {
            return (element is Visual ? VisualTreeHelper.GetParent(element) : null) ?? LogicalTreeHelper.GetParent(element);
        }
    }
}
