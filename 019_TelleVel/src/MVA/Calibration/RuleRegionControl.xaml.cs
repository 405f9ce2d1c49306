/*
 * Hosts the view for one RuleRegion and shows itself only while its Source holds one. Both the
 * change callback and the constructor set Visibility from that value, and the private Apply and
 * Back steps pass through to the region when one is set.
 */
using System.Windows;
using System.Windows.Controls;
using TelleVel.MVA.Adapters;

namespace TelleVel.MVA.Calibration
{
    public partial class RuleRegionControl : UserControl
    {
        
        public static readonly DependencyProperty  SourceProperty = DependencyProperty.Register(
            "Source", 
            typeof(RuleRegion), 
            typeof(RuleRegionControl),
            new PropertyMetadata(null, OnSourceChanged));

        protected static void OnSourceChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            RuleRegionControl c = obj as RuleRegionControl;
            if (c == null) return;
            // Null and any value that is not a RuleRegion both collapse the control.
            if (!(args.NewValue is RuleRegion))
            {
                c.Visibility = Visibility.Collapsed; 
                return;
            }

            c.Visibility = Visibility.Visible;
        }

        public RuleRegion Source
        {
            get { return (RuleRegion) GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value);}
        }

        public RuleRegionControl()
        {
            InitializeComponent();

            // At construction Source holds only what has been set so far, usually the null
            // default, so the control normally starts collapsed until a region arrives.
            if (Source != null)
            {
                Visibility = Visibility.Visible;
            }
            else
            {
                Visibility = Visibility.Collapsed;
            }
        }

        private void Apply()
        {
            if (Source != null)
                Source.Apply();
        }

        private void Back()
        {
            if (Source != null)
                Source.Back();
        }
    }
}
