/*
 * Computes a transition year for a hierarchy level by scaling registered per-level years by a
 * variation factor and keeping results strictly increasing across levels. AddCondition fills the
 * shared dictionary, which must hold the requested level before CalculateTransitionYear runs. Each
 * lower level's scaled year is pushed above its predecessor, and the result must exceed the last
 * one.
 */
using System.Collections.Generic;
using System.Linq;
using Lorleno.Common.Extension;

namespace Lorleno.Client.BusinessEntity.Interfaces
{
    public class UtilLifeCycleVariationCalculator
    {
        private readonly Dictionary<int, int> _conditions;

        public UtilLifeCycleVariationCalculator()
        {
            _conditions = new Dictionary<int, int>();
        }

        /// <summary>
        /// Throws KeyNotFoundException if the level was never added.
        /// </summary>
        public int CalculateTransitionYear(int hierarchy, double variation)
        {
            var transitionYear = _conditions[hierarchy];
            return CalculateTransitionYear(transitionYear, hierarchy, variation);
        }

        private int CalculateTransitionYear(int transitionYear, int hierarchy, double variation)
        {
            if (hierarchy == 0) return 1;

            var values = (from o in _conditions
                          where o.Key < hierarchy
                          orderby o.Key ascending
                          select getValue(o.Key, o.Value, variation)).ToArray();

            var target = getValue(hierarchy, transitionYear, variation);

            if (values.Length > 0)
            {
                // With variation 0 and conditions {1:5, 2:5, 3:4}, level 3 gets values [5,5],
                // which are raised to [5,6], so its target 4 becomes 7.
                for (var i = 1; i < values.Length; i++)
                {
                    if (values[i] <= values[i - 1]) values[i] = values[i - 1] + 1;
                }
                var maxValue = values[values.Length - 1];
                target = target > maxValue ? target : maxValue + 1;
            }

            return target;
        }

        private int getValue(int hierarchy, int transitionYear, double variation)
        {
            // Level 0 keeps its raw year, unscaled and unfloored.
            if (hierarchy == 0) return transitionYear;

            var value = (int)((1 + variation) * transitionYear).RoundFormat();
            // The scaled year is floored at the level number itself.
            return value < hierarchy ? hierarchy : value;
        }

        public void AddCondition(int hierarchy, int transitionYear)
        {
            // Dictionary.Add throws on a duplicate level.
            _conditions.Add(hierarchy, transitionYear);
        }
    }
}
