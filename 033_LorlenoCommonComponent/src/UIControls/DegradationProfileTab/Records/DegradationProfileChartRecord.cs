/*
 * Wraps one condition as a chart row. Series and ConditionScore are fixed labels, and Condition
 * copies the condition's hierarchy once. The three numeric values are read from the condition at
 * construction and read again when it reports a matching property change.
 */
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Common.Component.UIControls.DegradationProfileTab.Records
{
    public class DegradationProfileChartRecord : BaseBusinessObject
    {
        /// <summary>
        /// Kept so values can be read again; the constructor dereferences it, so a null condition
        /// fails there.
        /// </summary>
        private readonly ICondition _condition;

        public DegradationProfileChartRecord(string series,
            string conditionScore,
            ICondition condition)
        {
            Series = series;
            ConditionScore = conditionScore;
            _condition = condition;
            Condition = condition.Hierarchy;

            // Subscribing keeps the three values current after construction; through this handler
            // the condition holds a reference to the record.
            _condition.PropertyChanged += propertyChanged;

            RefreshRUL();
            RefreshServicePotential();
            RefreshNativeRating();
        }

        #region Public Properties

        public string Series { get; private set; }

        public string ConditionScore { get; private set; }

        public double SPpercentage { get; private set; }

        public double RULPercentage { get; private set; }

        public double NativeRating { get; private set; }

        public int Condition { get; private set; }

        #endregion

        #region Private Methods

        /// <summary>
        /// Fractions become percentages, so 0.25 becomes 25; NativeRating below is copied unscaled.
        /// </summary>
        private void RefreshRUL() { RULPercentage = _condition == null ? 0 : _condition.RULPercentage*100; }

        private void RefreshServicePotential()
        {
            SPpercentage = _condition == null ? 0 : _condition.ServicePotentialPercentage*100;
        }

        private void RefreshNativeRating() { NativeRating = _condition == null ? 0 : _condition.NativeRating; }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Other property names, including Hierarchy, are ignored, so Condition keeps its first
        /// value.
        /// </summary>
        private void propertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "RULPercentage":
                    RefreshRUL();
                    break;

                case "ServicePotentialPercentage":
                    RefreshServicePotential();
                    break;

                case "NativeRating":
                    RefreshNativeRating();
                    break;
            }
        }

        #endregion
    }
}
