/*
 * Holds an editable region made of a polygon of ellipses plus rule switches and parameters,
 * mirroring a rule-region model. Each setter ignores a value equal to the current one; otherwise
 * it raises a change notification named by the matching constant. Apply writes the ellipses, name,
 * id and rule settings into the model, creating the model and its rules if absent. Back reads them
 * back through the same setters. The running rule is fixed: its flag and values are constants, and
 * their setters discard input.
 */
#region

using System.Collections.ObjectModel;
using TelleVel.MVA.Model;
using TelleVel.VaCommon;
using TelleVel.VaCommon.Shapes;

#endregion

namespace TelleVel.MVA.Adapters
{
    public class RuleRegion : Adapter<TelleVel.MVA.Model.RuleRegion>
    {
        private bool _isQueueRule;
        private bool _isCrowdRule;
        private bool _isCashDeskRule;
        /// <summary>
        /// Constant, so IsRunningRule always reads false and Apply always stores an enable value of
        /// 0 for the running rule.
        /// </summary>
        private const bool _isRunningRule = false;
        private bool _isLoiteringRule;
        private bool _isAbandonedRule;

        private int _crowdSizeMin;
        private double _timeTriggerCrowd;

        /// <summary>
        /// Both running-rule values are fixed at 0 and are written as 0 on every Apply.
        /// </summary>
        private const double _runningRuleSpeed = 0;
        private const double _runningRuleTime = 0;

        private double _loiteringRuleRadius;
        private double _loiteringRuleTime;

        private string _name;
        /// <summary>
        /// Public field with no notification; Apply copies it to the model's id and Back copies it
        /// back.
        /// </summary>
        public int id;

        /// <summary>
        /// Names passed to OnPropertyChanged by the matching setters. The IsRunningRule,
        /// RunningRuleSpeed and RunningRuleTime setters raise nothing.
        /// </summary>
        public const string NameProperty = "Name";
        public const string IsQueueRuleProperty = "IsQueueRule";
        public const string IsCrowdRuleProperty = "IsCrowdRule";
        public const string IsCashDeskRuleProperty = "IsCashDeskRule";
        public const string IsRunningRuleProperty = "IsRunningRule";
        public const string IsLoiteringRuleProperty = "IsLoiteringRule";
        public const string IsAbandonedRuleProperty = "IsAbandonedRule";
        public const string CrowdSizeMinProperty = "CrowdSizeMin";
        public const string TimeTriggerCrowdProperty = "TimeTriggerCrowd";
        public const string RunningRuleSpeedProperty = "RunningRuleSpeed";
        public const string RunningRuleTimeProperty = "RunningRuleTime";
        public const string LoiteringRuleRadiusProperty = "LoiteringRuleRadius";
        public const string LoiteringRuleTimeProperty = "LoiteringRuleTime";

        public ObservableCollection<Ellipse> Nodes { get; set; }

        /// <summary>
        /// Starts with a 180-by-180 square of ellipses from (20,20) to (200,200), then loads the
        /// new model through Back. Back only overwrites ellipses for which the model has points, so
        /// if the model has none the square stays.
        /// </summary>
        public RuleRegion()
        {
            _data = new TelleVel.MVA.Model.RuleRegion();
            Nodes = new ObservableCollection<Ellipse>();
            Nodes.Add(new Ellipse { X = 20, Y = 20 });
            Nodes.Add(new Ellipse { X = 20, Y = 200 });
            Nodes.Add(new Ellipse { X = 200, Y = 200 });
            Nodes.Add(new Ellipse { X = 200, Y = 20 });
            // Back is a virtual call made from the constructor; sealing it in this class keeps
            // that call on this implementation for any subclass.
            Back();
        }

        public string Name
        {
            get { return _name; }
            // The static string.Equals handles null on either side, so setting the same text, or
            // null while already null, raises nothing.
            set { if (string.Equals(_name, value)) { return; } _name = value; OnPropertyChanged(NameProperty); }
        }

        public bool IsQueueRule
        {
            get { return _isQueueRule; }
            set { if (_isQueueRule == value) { return; } _isQueueRule = value; OnPropertyChanged(IsQueueRuleProperty); }
        }

        public bool IsCrowdRule
        {
            get { return _isCrowdRule; }
            set { if (_isCrowdRule == value) { return; } _isCrowdRule = value; OnPropertyChanged(IsCrowdRuleProperty); }
        }

        public bool IsCashDeskRule
        {
            get { return _isCashDeskRule; }
            set { if (_isCashDeskRule == value) { return; } _isCashDeskRule = value; OnPropertyChanged(IsCashDeskRuleProperty); }
        }

        public bool IsRunningRule
        {
            get { return _isRunningRule; }
            // Discards the value, so the assignment made in Back has no effect.
            set { }
        }

        public bool IsLoiteringRule
        {
            get { return _isLoiteringRule; }
            set { if (_isLoiteringRule == value) { return; } _isLoiteringRule = value; OnPropertyChanged(IsLoiteringRuleProperty); }
        }

        public bool IsAbandonedRule
        {
            get { return _isAbandonedRule; } set { if (_isAbandonedRule == value) { return; } _isAbandonedRule = value; OnPropertyChanged(IsAbandonedRuleProperty); }
        }

        public int CrowdSizeMin
        {
            get { return _crowdSizeMin; } set { if (_crowdSizeMin == value) { return; } _crowdSizeMin = value; OnPropertyChanged(CrowdSizeMinProperty); }
        }

        public double TimeTriggerCrowd
        {
            get { return _timeTriggerCrowd; } set { if (_timeTriggerCrowd == value) { return; } _timeTriggerCrowd = value; OnPropertyChanged(TimeTriggerCrowdProperty); }
        }

        public double RunningRuleSpeed
        {
            get { return _runningRuleSpeed; } set { }
        }

        public double RunningRuleTime
        {
            get { return _runningRuleTime; } set { }
        }

        public double LoiteringRuleRadius
        {
            get { return _loiteringRuleRadius; } set { if (_loiteringRuleRadius == value) { return; } _loiteringRuleRadius = value; OnPropertyChanged(LoiteringRuleRadiusProperty); }
        }

        public double LoiteringRuleTime
        {
            get { return _loiteringRuleTime; } set { if (_loiteringRuleTime == value) { return; } _loiteringRuleTime = value; OnPropertyChanged(LoiteringRuleTimeProperty); }
        }

        public override void Apply()
        {
            // A missing model or rules object is created here before being filled.
            if (_data == null)
            {
                _data = new TelleVel.MVA.Model.RuleRegion();
            }
            // A new list is built each time, so removed ellipses don't linger in the model.
            // Coordinates are truncated to int, so (20.9, 199.5) is stored as (20, 199).
            _data.points = new VeldaNia.Common.Vector<VeldaNia.Common.Point>();
            foreach (Ellipse point in Nodes)
            {
                _data.points.Add(new VeldaNia.Common.Point((int)point.X, (int)point.Y));
            }
            if (_data.rules == null)
            {
                _data.rules = new TelleVel.MVA.Model.Rules();
            }
            _data.name = Name;
            // Flags are stored as 1 or 0. Back treats only 1 as true, so a stored 2 would read
            // back as false.
            _data.rules.abandonedRule.enable = IsAbandonedRule ? 1 : 0;
            _data.rules.cashDeskRule.enable = IsCashDeskRule ? 1 : 0;
            _data.rules.loiteringRule.enable = IsLoiteringRule ? 1 : 0;
            _data.rules.loiteringRule.radius = LoiteringRuleRadius;
            _data.rules.loiteringRule.time = LoiteringRuleTime;
            _data.rules.queueRule.enable = IsQueueRule ? 1 : 0;
            // The crowd switch and its two parameters live inside the queue rule, not in a rule of
            // their own.
            _data.rules.queueRule.crowdEnable = IsCrowdRule ? 1 : 0;
            _data.rules.queueRule.crowdSizeMin = CrowdSizeMin;
            _data.rules.queueRule.timeTriggerCrowd = TimeTriggerCrowd;
            _data.rules.runningRule.enable = IsRunningRule ? 1 : 0;
            _data.rules.runningRule.speed = RunningRuleSpeed;
            _data.rules.runningRule.time = RunningRuleTime;

            _data.id = id;
            base.Apply();
        }

        /// <summary>
        /// Pushes model values through the setters, so only values that differ from the current
        /// ones raise notifications.
        /// </summary>
        public sealed override void Back()
        {
            Name = _data.name;
            id = _data.id;
            IsAbandonedRule = _data.rules.abandonedRule.enable == 1;
            IsCashDeskRule = _data.rules.cashDeskRule.enable == 1;
            IsLoiteringRule = _data.rules.loiteringRule.enable == 1;
            LoiteringRuleRadius = _data.rules.loiteringRule.radius;
            LoiteringRuleTime = _data.rules.loiteringRule.time;
            IsQueueRule = _data.rules.queueRule.enable == 1;
            IsCrowdRule = _data.rules.queueRule.crowdEnable == 1;
            CrowdSizeMin = _data.rules.queueRule.crowdSizeMin;
            TimeTriggerCrowd = _data.rules.queueRule.timeTriggerCrowd;
            IsRunningRule = _data.rules.runningRule.enable == 1;
            RunningRuleSpeed = _data.rules.runningRule.speed;
            RunningRuleTime = _data.rules.runningRule.time;
            {
                // Ellipses are appended until their count matches the model's points, but never
                // removed. With the four default ellipses and six points, two are added. With
                // three points, the fourth ellipse keeps its old position.
                for (int i = 0; i < _data.points.Length; ++i)
                {
                    if (Nodes.Count < _data.points.Length)
                    {
                        Nodes.Add(new Ellipse());
                    }
                    Nodes[i].X = _data.points[i].X;
                    Nodes[i].Y = _data.points[i].Y;
                }
            }
            base.Back();
        }

    }
}
