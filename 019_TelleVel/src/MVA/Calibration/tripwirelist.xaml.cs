/*
 * A WPF user control for listing, adding and removing tripwires in a bound collection, with a
 * details panel for the selected one. Source holds the tripwires; the list's selection is copied
 * into SelectedIndex, which also decides whether the details panel is shown. The add and remove
 * handlers change Source directly and then move the list selection, which raises the selection
 * handler again. Both handlers do nothing while Source is null.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using TelleVel.MVA.Adapters;

namespace TelleVel.MVA.Calibration
{
    /// <summary>
    /// TripwireList.xaml 的交互逻辑
    /// </summary>
    public partial class TripwireList : UserControl
    {
        #region Properties
        public static readonly DependencyProperty RulesProperty = DependencyProperty.Register("Rules", typeof(ObservableCollection<RuleRegion>), typeof(TripwireList), new PropertyMetadata(null));
        public ObservableCollection<RuleRegion> Rules
        {
            get { return (ObservableCollection<RuleRegion>)GetValue(RulesProperty); }
            set { SetValue(RulesProperty, value); }
        }
        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register("Source", typeof(ObservableCollection<Tripwire>), typeof(TripwireList), new PropertyMetadata(null, OnSourcePropertyChanged));
        static void OnSourcePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {

        }

        public ObservableCollection<Tripwire> Source 
        {
            get { return (ObservableCollection<Tripwire>)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }
        /// <summary>
        /// Defaults to -1, the "nothing selected" value that the selection handler answers by
        /// collapsing the details panel.
        /// </summary>
        public static readonly DependencyProperty SelectedIndexProperty = DependencyProperty.Register("SelectedIndex", typeof(int), typeof(TripwireList), new PropertyMetadata(-1));
        public int SelectedIndex 
        {
            get { return (int)GetValue(SelectedIndexProperty); }
            set { SetValue(SelectedIndexProperty, value); }
        }
        #endregion
        public TripwireList()
        {
            InitializeComponent();
        }
        private void lbxTripwires_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Copying the list's index into the dependency property lets bindings see the
            // selection; -1 hides details and any other value shows them.
            SelectedIndex = lbxTripwires.SelectedIndex;
            if (SelectedIndex == -1)
            {
                tripwireDetails.Visibility = Visibility.Collapsed;
            }
            else
            {
                tripwireDetails.Visibility = Visibility.Visible;
            }
        }

        private void removeTripwireItem(object sender, RoutedEventArgs e)
        {
            if (Source == null)
                return;
            // Computed before removal, one below the removed item's position: removing position 3
            // gives 2.
            int idx = Source.IndexOf(lbxTripwires.SelectedItem as Tripwire) - 1;
            Source.Remove(lbxTripwires.SelectedItem as Tripwire);
            // Above 0 the list selection moves and the handler syncs SelectedIndex; otherwise only
            // the property is set, so removing position 1 sets SelectedIndex to 0 without moving
            // the list.
            if (idx > 0)
            {
                lbxTripwires.SelectedIndex = idx;
            }
            else
            {
                SelectedIndex = idx;
            }
        }

        private void addTripwireItem(object sender, RoutedEventArgs e)
        {
            if (Source == null)
                return;
            // The new id is one above the largest id, or 1 when empty, so ids 2 and 5 give 6.
            var id = Source.Any() ? Source.Max(t => t.id) : 0;
            id++;
            // The name is the "Tripwire" resource text followed by a space and the id.
            var item = new Tripwire() { Name = string.Format(this.FindResource("Tripwire")?.ToString() + " {0}", id), id = id };
            // Default endpoints make a diagonal from (30,130) to (130,30).
            item.Point1.X = 30;
            item.Point1.Y = 130;
            item.Point2.X = 130;
            item.Point2.Y = 30;
            Source.Add(item);
            // Selecting the new item raises lbxTripwires_SelectionChanged, which updates
            // SelectedIndex and shows the details.
            lbxTripwires.SelectedItem = item;
        }
    }
}
