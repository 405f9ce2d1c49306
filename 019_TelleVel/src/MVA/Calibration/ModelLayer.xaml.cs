/*
 * Holds the bindable settings of a WPF user control that is given a model, its tripwires and its
 * rule regions. Every setting is a dependency property, so the control's XAML and its host can
 * bind to it. The only code that runs on a change is the Source callback, which forces a garbage
 * collection. The control creates no collections or selections of its own; they come from outside.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

using TelleVel.MVA.Adapters;

namespace TelleVel.MVA.Calibration
{
    public partial class ModelLayer : UserControl
    {
        /// <summary>
        /// Registered without metadata, so its default is false, the default of bool.
        /// </summary>
        public static readonly DependencyProperty IsTopProfileProperty =
                                            DependencyProperty.Register("IsTopProfile",
                                            typeof(bool), typeof(ModelLayer));

        /// <summary>
        /// The wrapper only forwards to GetValue and SetValue, and WPF bindings and XAML set the
        /// value without calling it, so any logic added here would be skipped.
        /// </summary>
        public bool IsTopProfile
        {
            get { return (bool)GetValue(IsTopProfileProperty); }
            set { SetValue(IsTopProfileProperty, value); }
        }

        public static readonly DependencyProperty SourceProperty =
                                        DependencyProperty.Register("Source",
                                        typeof(Adapters.Model), typeof(ModelLayer), new PropertyMetadata(null, PropertySourceChanged));

        /// <summary>
        /// Runs after each change of Source, including a change back to null, and returns early if
        /// the sender is not a ModelLayer.
        /// </summary>
        private static void PropertySourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!(d is ModelLayer))
                return;

            var newValue = (Adapters.Model)e.NewValue;

            // Forces a full collection on every Source change, so swapping models often pays that
            // cost each time.
            GC.Collect();
        }

        public Adapters.Model Source
        {
            get { return (Adapters.Model)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        /// <summary>
        /// Defaults to null rather than a new collection, because a metadata default is one
        /// instance shared by every ModelLayer; the host must supply the collection.
        /// </summary>
        public static readonly DependencyProperty TripwireSourceProperty =
                                        DependencyProperty.Register("TripwireSource",
                                        typeof(ObservableCollection<Tripwire>), typeof(ModelLayer), new PropertyMetadata(null));

        public ObservableCollection<Tripwire> TripwireSource
        {
            get { return (ObservableCollection<Tripwire>)GetValue(TripwireSourceProperty); }
            set { SetValue(TripwireSourceProperty, value); }
        }

        public static readonly DependencyProperty RuleSourceProperty =
                                        DependencyProperty.Register("RuleSource",
                                        typeof(ObservableCollection<RuleRegion>), typeof(ModelLayer), new PropertyMetadata(null));

        public ObservableCollection<RuleRegion> RuleSource
        {
            get { return (ObservableCollection<RuleRegion>)GetValue(RuleSourceProperty); }
            set { SetValue(RuleSourceProperty, value); }
        }

        /// <summary>
        /// Both edit flags default to false, so nothing is editable until a host turns them on.
        /// </summary>
        public static readonly DependencyProperty IsEditableRoiProperty =
                                        DependencyProperty.Register("IsEditableRoi",
                                        typeof(bool), typeof(ModelLayer), new PropertyMetadata(false));

        public bool IsEditableRoi
        {
            get { return (bool)GetValue(IsEditableRoiProperty); }
            set { SetValue(IsEditableRoiProperty, value); }
        }

        public static readonly DependencyProperty IsEditableMarkerProperty =
                                        DependencyProperty.Register("IsEditableMarker",
                                        typeof(bool), typeof(ModelLayer), new PropertyMetadata(false));

        public bool IsEditableMarker
        {
            get { return (bool)GetValue(IsEditableMarkerProperty); }
            set { SetValue(IsEditableMarkerProperty, value); }
        }

        /// <summary>
        /// Defaults to -1, which is outside any index of RuleSource, so no rule is chosen at start;
        /// SelectedIndexTripwire below works the same way for TripwireSource.
        /// </summary>
        public static readonly DependencyProperty SelectedIndexRuleProperty =
                                        DependencyProperty.Register("SelectedIndexRule",
                                        typeof(int), typeof(ModelLayer), new PropertyMetadata(-1));

        public int SelectedIndexRule
        {
            get { return (int)GetValue(SelectedIndexRuleProperty); }
            set { SetValue(SelectedIndexRuleProperty, value); }
        }

        public static readonly DependencyProperty SelectedIndexTripwireProperty =
                                        DependencyProperty.Register("SelectedIndexTripwire",
                                        typeof(int), typeof(ModelLayer), new PropertyMetadata(-1));

        public int SelectedIndexTripwire
        {
            get { return (int)GetValue(SelectedIndexTripwireProperty); }
            set { SetValue(SelectedIndexTripwireProperty, value); }
        }

        public ModelLayer()
        {
            // Loads the XAML half of this partial class, whose bindings attach to the properties
            // above.
            InitializeComponent();
        }
    }
}
