/*
 * Wraps one degradation condition as a chart point whose values are copied from the condition and
 * refreshed when the condition reports a TransitionYear change or when SetVariation is called. The
 * constructor subscribes to the condition's PropertyChanged event and the finalizer unsubscribes
 * from it.
 */
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.LifeCyclePage
{
    public class LifeCycleChartRecord : BaseBusinessObject
    {
        public string Series { get; private set; }

        public string Argument { get; private set; }

        private int _ul;

        private double _value;

        public double Value
        {
            get { return _value; }
            set { this.SetValue(ref _value, value, "Value"); }
        }

        /// <summary>
        /// The setter only stores the new condition, so the displayed values follow it at the next
        /// Refresh.
        /// </summary>
        public ICondition Condition { get { return _condition; } set { _condition = value; } }

        private double _sp;

        public double SP
        {
            get { return _sp; }
            set { SetValue(ref this._sp, value, "SP"); }
        }

        private double _dm;

        public double DM
        {
            get { return _dm; }
            set { SetValue(ref this._dm, value, "DM"); }
        }

        public int Hierarchy { get; private set; }

        /// <summary>
        /// Only a TransitionYear change on the condition triggers a refresh; other property names
        /// are ignored.
        /// </summary>
        void propertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "TransitionYear":
                    Refresh();
                    break;
            }
        }

        /// <summary>
        /// Names of the notified properties, matching the strings passed to SetValue.
        /// </summary>
        public struct Properties
        {
            public const string VALUE = "Value";

            public const string SP = "SP";

            public const string DM = "DM";
        }

        /// <summary>
        /// The condition must not be null, since the constructor subscribes to it before any check;
        /// the closing SetVariation(0) fills Value, SP, DM and Hierarchy at once.
        /// </summary>
        public LifeCycleChartRecord(string series, string argument, ICondition condition, int ul)
        {
            Series = series;
            Argument = argument;
            _condition = condition;
            _condition.PropertyChanged += propertyChanged;
            _ul = ul;
            SetVariation(0);
        }
        ~LifeCycleChartRecord()
        {
            if (_condition != null)
            {
                _condition.PropertyChanged -= propertyChanged;
            }
        }

        private double _variance;

        public void SetVariation(double variance)
        {
            _variance = variance;
            Refresh();
        }

        public void Refresh()
        {
            if (_condition == null)
            {
                return;
            }

            // Fractions are scaled to percent, so a RULPercentage of 0.75 gives a Value of 75; DM
            // is copied unscaled.
            Value = _condition.RULPercentage * 100;
            SP = _condition.ServicePotentialPercentage * 100;
            DM = _condition.NativeRating;
            // Hierarchy is assigned directly rather than through SetValue.
            Hierarchy = _condition.Hierarchy;
        }

        private ICondition _condition;
    }
}
