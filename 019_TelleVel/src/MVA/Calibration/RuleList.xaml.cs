/*
 * Backs a list control that edits a bound collection of rule regions. The add handler appends a
 * region with the next free id and selects it. The remove handler deletes the selected region and
 * moves the selection to the region before it. The list box's selection is copied into the
 * SelectedIndex property so other bindings can follow it.
 */
#region using

using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;


using TelleVel.MVA.Adapters;

#endregion

namespace TelleVel.MVA.Calibration
{
    public partial class RuleList
    {
        #region Fields

        public static readonly DependencyProperty TripwiresProperty =
            DependencyProperty.Register("Tripwires", typeof(ObservableCollection<Tripwire>), typeof(RuleList), null);

        /// <summary>
        /// Changes to Source run OnSourcePropertyChanged, which currently takes no action.
        /// </summary>
        public static readonly DependencyProperty SourceProperty =
            DependencyProperty.Register("Source", typeof(ObservableCollection<RuleRegion>), typeof(RuleList), new PropertyMetadata(null, OnSourcePropertyChanged));

        public static readonly DependencyProperty SelectedIndexProperty =
           DependencyProperty.Register("SelectedIndex", typeof(int), typeof(UserControl), new UIPropertyMetadata(-1));

        #endregion

        #region Property

        public ObservableCollection<Tripwire> Tripwires
        {
            get { return (ObservableCollection<Tripwire>)GetValue(TripwiresProperty); }
            set { SetValue(TripwiresProperty, value); }
        }

        private static void OnSourcePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        public ObservableCollection<RuleRegion> Source
        {
            get { return (ObservableCollection<RuleRegion>)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        /// <summary>
        /// Written from the list box's selection changes and from the remove handler.
        /// </summary>
        public int SelectedIndex
        {
            get { return (int)GetValue(SelectedIndexProperty); }
            set { SetValue(SelectedIndexProperty, value); }
        }

        #endregion

        #region Constructors

        public RuleList()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Event Handler

        private void addRuleItem(object sender, RoutedEventArgs e)
        {
            // With no bound collection, adding does nothing.
            if (Source == null)
            {
                return;

            }
            // The new id is one above the largest existing id, or 1 for an empty list. For ids 1,
            // 2 and 5 the new rule gets 6.
            var id = Source.Any() ? Source.Max(t => t.id) : 0;
            id++;
            var rule = new RuleRegion
            {
                Name = $"{FindResource("RuleRegion")} {id}",
                id = id
            };
            // New regions start with loitering, crowd and cash desk rules switched on, with fixed
            // default values.
            rule.IsLoiteringRule = true;
            rule.LoiteringRuleRadius = 10;
            rule.LoiteringRuleTime = 10000;
            rule.IsCrowdRule = true;
            rule.CrowdSizeMin = 10;
            rule.IsCashDeskRule = true;
            Source.Add(rule);
            // Selecting the new rule raises SelectionChanged, which updates SelectedIndex.
            lbxRules.SelectedItem = rule;
        }

        private void removeRuleItem(object sender, RoutedEventArgs e)
        {
            if (Source == null)
            {
                return;
            }
            // The index is taken before removal, so p points at the preceding item. Removing index
            // 3 gives p = 2.
            var p = Source.IndexOf(lbxRules.SelectedItem as RuleRegion) - 1;
            Source.Remove(lbxRules.SelectedItem as RuleRegion);
            // Only p of 1 or more selects a neighbour in the list box. Removing index 0 or 1 gives
            // p of -1 or 0, which falls through to the next step.
            if (p > 0)
            {
                lbxRules.SelectedIndex = p;
                return;
            }
            // This writes p to the SelectedIndex property only, without changing the list box's
            // own selection.
            SelectedIndex = p;
        }

        private void lbxRules_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            SelectedIndex = lbxRules.SelectedIndex;
        }

        #endregion
    }
}
