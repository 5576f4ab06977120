/*
 * Turns a set of life-cycle conditions into transition years and applies a variation to one of
 * them. Conditions are added first, then each calculation rebuilds the year mapping from all
 * stored conditions.
 */
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Template;

using System.Collections.Generic;

using Lorleno.Common.Helper;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.LifeCyclePage
{
    public class LifeCycleVariationCalculator
    {
        private readonly List<ICondition> _conditions;

        public LifeCycleVariationCalculator()
        {
            this._conditions = new List<ICondition>();
        }

        /// <summary>
        /// Return the transition year for the given condition and variation
        /// </summary>
        public double CalculateTransitionYear(ICondition condition, double variation, int ul)
        {
            // A fresh calculator is built on every call, so the result reflects the current list
            // and the given ul.
            var calc = new UtilLifeCycleVariationCalculator();

            foreach (ICondition c in _conditions)
            {
                // Each stored condition's RULPercentage is combined with ul to give a whole-number
                // year.
                int transitionYear = TransitionYearCalculationHelper.Calculate(c.RULPercentage, ul);
                calc.AddCondition(c.Hierarchy, transitionYear);
            }

            // The result is looked up by the requested condition's Hierarchy.
            return calc.CalculateTransitionYear(condition.Hierarchy, variation);
        }

        /// <summary>
        /// Add the given condition to the collection
        /// </summary>
        public void AddCondition(ICondition condition)
        {
            // Conditions are appended without any duplicate check.
            _conditions.Add(condition);
        }


    }

}
