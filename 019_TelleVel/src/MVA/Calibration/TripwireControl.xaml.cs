/*
 * Edits the crossing direction of one Tripwire through a combo box that is enabled only while
 * Source holds a tripwire. The change callback selects the item that matches DirectionType, and
 * the selection handler writes the chosen item's tag back to DirectionType.
 */
using System.Windows;
using System.Windows.Controls;
using TelleVel.MVA.Adapters;
using TelleVel.MVA.Model;
using Tripwire = TelleVel.MVA.Adapters.Tripwire;

namespace TelleVel.MVA.Calibration
{
    public partial class TripwireControl : UserControl
    {
        
        public static readonly DependencyProperty  SourceProperty = DependencyProperty.Register(
            "Source", 
            typeof(Tripwire), 
            typeof(TripwireControl),
            new PropertyMetadata(null, OnSourceChanged));

        protected static void OnSourceChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            TripwireControl c = obj as TripwireControl;
            if (c == null) return;
            
            // When this callback runs, Source already returns the new value, so the control is
            // enabled exactly when the new tripwire is non-null.
            c.IsEnabled = (c.Source != null);

            Tripwire t = args.NewValue as Tripwire;
            if (t == null) return;
                        
            // Any other DirectionType leaves the current selection unchanged.
            switch (t.DirectionType)
            {
                case TripwireDirectionType.LeftDir:
                    c.cbLeft.IsSelected = true;
                    break;
                case TripwireDirectionType.RightDir:
                    c.cbRight.IsSelected = true;
                    break;
                case TripwireDirectionType.AllDir:
                    c.cbAllDir.IsSelected = true;
                    break;
            }
        }

        public Tripwire Source
        {
            get { return (Tripwire) GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value);}
        }

        public TripwireControl()
        {
            InitializeComponent();

            // Each tag carries the enum value its item stands for, and the selection handler reads
            // it back.
            cbLeft.Tag = TripwireDirectionType.LeftDir;
            cbRight.Tag = TripwireDirectionType.RightDir;
            cbAllDir.Tag = TripwireDirectionType.AllDir;

            IsEnabled = (Source != null); 
        }

        private void cbxDirection_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The selected item must be a ComboBoxItem tagged with a TripwireDirectionType, or the
            // cast throws.
            if (Source != null)
                Source.DirectionType = (TripwireDirectionType) (cbxDirection.SelectedItem as ComboBoxItem).Tag;
        }
    }
}
