/*
 * Edits a model's calibration settings and switches the editor between modes such as ROI,
 * rule-region, tripwire, staff-colour and horizontal-marker editing. Setting Model wraps the model
 * in an Adapters.Model and assigns it to Source, which fills TripwireSource and RuleSource, and
 * the setter copies the calibration type, view angle and camera height into the controls. Toggle
 * buttons set the static CurrentAction, whose static OnActionChanged event runs
 * ChangeLayoutFromAction on every instance built so far; that method then sets the editable flags,
 * the selected indexes and the other toggles. Apply writes the controls back into the model,
 * resets the layout and raises OnApplyModel.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using VeldaNia.Calibration;
using Microsoft.Win32;
using TelleVel.MVA.Adapters;
using TelleVel.VaCommon.Tools;

namespace TelleVel.MVA.Calibration
{
    /// <summary>
    /// Interaction logic for ModelSettings.xaml
    /// </summary>
    public partial class ModelSettings
    {
        #region Enums
        /// <summary>
        /// Editing modes the control can be in; None is the starting value of _currentAction and
        /// the mode that Apply and cancel return to.
        /// </summary>
        public enum Actions
        {
            None = 0,
            ROI = 1,
            HorisontalMarker = 2,
            Tripwire = 3,
            RuleRegion = 4,
            StaffColor = 5,
            CalibrationParam = 6
        }
        #endregion Enums

        #region Delegates

        /// <summary>
        /// Signature of the static OnActionChanged event; it receives the new value of
        /// CurrentAction.
        /// </summary>
        public delegate void ActionChanged(ModelSettings.Actions action);

        #endregion Delegates

        /// <summary>
        /// Checks the calibration-parameters toggle once the control has loaded.
        /// </summary>
        private void OnLoaded(object sender, RoutedEventArgs routedEventArgs)
        {
            this.expCalibrationParam.IsChecked = true;
        }
        #region Variable

        /// <summary>
        /// Static, so one mode is shared by every ModelSettings instance.
        /// </summary>
        private static Actions _currentAction = Actions.None;

        private TelleVel.MVA.Model.Model _model;

        #endregion Variable

        public CoordinateConverter CoordinateConverter { get; set; }

        /// <summary>
        /// The setter raises OnActionChanged on every assignment, even when the value is unchanged,
        /// so each subscribed instance re-runs its layout switch.
        /// </summary>
        public static Actions CurrentAction
        {
            get { return ModelSettings._currentAction; }
            set
            {
                ModelSettings._currentAction = value;
                ModelSettings.OnActionChanged(ModelSettings._currentAction);
            }
        }
        /// <summary>
        /// Assigning a model rebuilds the adapter that Source exposes and loads the calibration
        /// controls from the model's Parent, so Parent and its CalibrationParameters must be set.
        /// </summary>
        public TelleVel.MVA.Model.Model Model {
            get { return _model; }
            set
            {
                _model = value;
                var pipelineSetting = new TelleVel.MVA.Adapters.Model(CoordinateConverter);
                pipelineSetting.Data = value;
                // Assigning Source runs PropertySourceChanged, which copies the adapter's tripwire
                // and rule-region collections into TripwireSource and RuleSource.
                Source = pipelineSetting;

                // Any calibration type other than Manual selects the horizontal-marker option.
                if (_model.Parent.CalibrationType == CalibrationTypes.Manual)
                {
                    rbManualCalibrate.IsChecked = true;
                }
                else
                {
                    rbHorizontalMarkerCalibrate.IsChecked = true;
                }

                // HalfViewAngle is stored in radians and shown in degrees, for example π/6 becomes
                // 30.
                numHalfViewAngle.Value = _model.Parent.CalibrationParameters.HalfViewAngle * 180 / Math.PI;
                numCameraHeight.Value = _model.Parent.CalibrationParameters.CameraHeight;
            }
        }

        #region DependencyProperties

        /// <summary>
        /// Holds the adapter being edited; PropertySourceChanged keeps TripwireSource and
        /// RuleSource in step with it.
        /// </summary>
        public static readonly DependencyProperty SourceProperty =
            DependencyProperty.Register("Source", typeof (Adapters.Model), typeof (ModelSettings),
                new PropertyMetadata(null, PropertySourceChanged));

        private static void PropertySourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var uc = d as ModelSettings;
            if (uc == null)
                return;
            var m = e.NewValue as Adapters.Model;
            // Uses the new value without a null check, so the code here only ever assigns a
            // non-null adapter.
            uc.TripwireSource = m.Tripwires;
            uc.RuleSource = m.RuleRegions;
        }

        public Adapters.Model Source
        {
            get { return (Adapters.Model) GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        public static readonly DependencyProperty TripwireSourceProperty =
            DependencyProperty.Register("TripwireSource", typeof (ObservableCollection<Tripwire>),
                typeof (ModelSettings), new PropertyMetadata(null));

        public ObservableCollection<Tripwire> TripwireSource
        {
            get { return (ObservableCollection<Tripwire>) GetValue(TripwireSourceProperty); }
            set { SetValue(TripwireSourceProperty, value); }
        }

        public static readonly DependencyProperty RuleSourceProperty =
            DependencyProperty.Register("RuleSource", typeof (ObservableCollection<RuleRegion>),
                typeof (ModelSettings), new PropertyMetadata(null));

        public ObservableCollection<RuleRegion> RuleSource
        {
            get { return (ObservableCollection<RuleRegion>) GetValue(RuleSourceProperty); }
            set { SetValue(RuleSourceProperty, value); }
        }

        public static readonly DependencyProperty IsEditableRoiProperty =
            DependencyProperty.Register("IsEditableRoi", typeof(bool), typeof(ModelSettings), new PropertyMetadata(false));

        public bool IsEditableRoi
        {
            get { return (bool)GetValue(IsEditableRoiProperty); }
            set { SetValue(IsEditableRoiProperty, value); }
        }

        public static readonly DependencyProperty IsEditableMarkerProperty =
            DependencyProperty.Register("IsEditableMarker", typeof(bool), typeof(ModelSettings), new PropertyMetadata(false));

        public bool IsEditableMarker
        {
            get { return (bool)GetValue(IsEditableMarkerProperty); }
            set { SetValue(IsEditableMarkerProperty, value); }
        }

        /// <summary>
        /// -1 means no rule is selected; ChangeLayoutFromAction sets it to 0 or -1.
        /// </summary>
        public static readonly DependencyProperty SelectedIndexRuleProperty =
            DependencyProperty.Register("SelectedIndexRule", typeof(int), typeof(ModelSettings), new UIPropertyMetadata(-1));

        public int SelectedIndexRule
        {
            get { return (int)GetValue(SelectedIndexRuleProperty); }
            set { SetValue(SelectedIndexRuleProperty, value); }
        }

        /// <summary>
        /// -1 means no tripwire is selected, as with SelectedIndexRule.
        /// </summary>
        public static readonly DependencyProperty SelectedIndexTripwireProperty =
            DependencyProperty.Register("SelectedIndexTripwire", typeof(int), typeof(ModelSettings), new PropertyMetadata(-1));

        public int SelectedIndexTripwire
        {
            get { return (int)GetValue(SelectedIndexTripwireProperty); }
            set { SetValue(SelectedIndexTripwireProperty, value); }
        }

        #endregion DependencyProperties

        #region EventHandler

        public delegate void ApplyModelEventHandler();

        /// <summary>
        /// Starts with an empty handler, so Apply can invoke it when nobody has subscribed.
        /// </summary>
        public event ApplyModelEventHandler OnApplyModel = delegate { };

        #endregion EventHandler

        /// <summary>
        /// Static, so a change to CurrentAction reaches every ModelSettings whose constructor has
        /// subscribed ChangeLayoutFromAction.
        /// </summary>
        public static event ActionChanged OnActionChanged = delegate { };

        public ModelSettings()
        {
            this.InitializeComponent();
            // Subscribes only after InitializeComponent, because ChangeLayoutFromAction uses the
            // named controls it creates.
            OnActionChanged += ChangeLayoutFromAction;

            Loaded += OnLoaded;            
        }

        /// <summary>
        /// Writes the edited settings into the model held by Source, resets the layout and then
        /// notifies OnApplyModel subscribers.
        /// </summary>
        public void Apply()
        {
            _model = Source.Data;
            // The radio button decides the type: if it is checked the type is HorizontalMarker,
            // otherwise Manual.
            _model.Parent.CalibrationType = rbHorizontalMarkerCalibrate.IsChecked.Value ? CalibrationTypes.HorizontalMarker : CalibrationTypes.Manual;
            switch (_model.Parent.CalibrationType)
            {
                case CalibrationTypes.Manual:
                    {
                        // Manual calibration fixes the slope at 89 degrees, about 1.553 radians.
                        _model.Parent.CalibrationParameters.SlopeAngle = 89 * Math.PI / 180;
                        // Converts the degrees shown back to radians, for example 30 becomes about
                        // 0.5236.
                        _model.Parent.CalibrationParameters.HalfViewAngle = numHalfViewAngle.Value.Value * Math.PI / 180;
                        _model.Parent.CalibrationParameters.CameraHeight = numCameraHeight.Value.Value;
                        break;
                    }
                case CalibrationTypes.HorizontalMarker:
                    {
                        // Replaces the whole parameter set with one computed from the parent's
                        // ratio and horizontal marker, with 3 as the fixed third argument.
                        var calibrationParameters = Calibrator.CalibrateByHorizontalMarker(_model.Parent.Ratio, _model.Parent.HorizontalMarker, 3d);
                        _model.Parent.CalibrationParameters = calibrationParameters;
                        break;
                    }
            }
            // Called directly rather than through CurrentAction, so only this instance resets and
            // the shared _currentAction keeps its value.
            ChangeLayoutFromAction(Actions.None);

            if (OnApplyModel != null)
            {
                OnApplyModel.Invoke();
            }
        }

        /// <summary>
        /// Rebuilds Source from the stored _model, dropping the current adapter, and then returns
        /// to None.
        /// </summary>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            var pipelineSetting = new TelleVel.MVA.Adapters.Model(CoordinateConverter);
            pipelineSetting.Data = _model;
            Source = pipelineSetting;

            // The None handler clears TripwireSource and RuleSource, which PropertySourceChanged
            // had just filled from the new Source.
            CurrentAction = Actions.None;
        }

        #region Commands

        /// <summary>
        /// Shared handler for the section toggles: an Unchecked event always returns to None, and
        /// any other event picks the mode from the toggle's name.
        /// </summary>
        private void exp_Expanded(object sender, RoutedEventArgs e)
        {
            if (e.RoutedEvent == ToggleButton.UncheckedEvent)
            {
                CurrentAction = Actions.None;
                return;
            }

            // The sender must be a RadToggleButton; a name not listed here leaves CurrentAction as
            // it was.
            switch ((sender as Telerik.Windows.Controls.RadToggleButton).Name)
            {
                case "expRuleRegions":
                    CurrentAction = Actions.RuleRegion;
                    break;
                case "expCalibrationParam":
                    CurrentAction = Actions.HorisontalMarker;
                    break;
                case "expColorPicker":
                    CurrentAction = Actions.StaffColor;
                    break;
                case "cbRoi":
                    CurrentAction = Actions.ROI;
                    break;
            }
        }

        /// <summary>
        /// Puts the control into the layout for one mode by turning off the editing flags and
        /// toggles of the other modes. CalibrationParam has no case here, so it changes nothing.
        /// </summary>
        public void ChangeLayoutFromAction(ModelSettings.Actions action)
        {
            switch (action)
            {
                case Actions.ROI:
                    IsEditableMarker = false;
                    expCalibrationParam.IsChecked = false;
                    expRuleRegions.IsChecked = false;
                    // Sets the flag only when it is off, so an unchanged value is not written
                    // again.
                    if (!IsEditableRoi)
                    {
                        IsEditableRoi = true;
                    }
                    break;
                case Actions.RuleRegion:
                    // Selects the first rule and the first tripwire when their lists have items,
                    // so each layer has a shape to edit.
                    if (ruleList.lbxRules.HasItems)
                        SelectedIndexRule = 0;
                    if (tripwireList.lbxTripwires.HasItems)
                        SelectedIndexTripwire = 0;
                    IsEditableMarker = false;
                    IsEditableRoi = false;
                    expCalibrationParam.IsChecked = false;
                    if (!expRuleRegions.IsChecked.Value)
                    {
                        expRuleRegions.IsChecked = true;
                    }
                    break;
                case Actions.Tripwire:
                    if (tripwireList.lbxTripwires.HasItems)
                        SelectedIndexTripwire = 0;
                    IsEditableMarker = false;
                    IsEditableRoi = false;
                    expCalibrationParam.IsChecked = false;
                    expRuleRegions.IsChecked = false;
                    break;
                case Actions.StaffColor:
                    IsEditableRoi = false;
                    IsEditableMarker = false;
                    expCalibrationParam.IsChecked = false;
                    expRuleRegions.IsChecked = false;
                    break;
                // Clears both collections and selections, so the rule and tripwire layers show
                // nothing and no shape stays editable.
                case Actions.None:
                    expCalibrationParam.IsChecked = false;
                    expRuleRegions.IsChecked = false;
                    TripwireSource = null;
                    RuleSource = null;
                    IsEditableMarker = false;
                    IsEditableRoi = false;
                    SelectedIndexTripwire = -1;
                    SelectedIndexRule = -1;
                    break;
                // Clears the rule data and ROI editing, then makes sure the calibration section is
                // open.
                case Actions.HorisontalMarker:
                    expRuleRegions.IsChecked = false;
                    TripwireSource = null;
                    RuleSource = null;
                    IsEditableRoi = false;
                    SelectedIndexTripwire = -1;
                    SelectedIndexRule = -1;
                    if (!expCalibrationParam.IsChecked.Value)
                    {
                        expCalibrationParam.IsChecked = true;
                    }
                    // The toggle was just forced on, so marker editing is switched on here.
                    IsEditableMarker = expCalibrationParam.IsChecked.Value;
                    break;
            }
        }

        #endregion Commands
    }
}
