using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Data.Entity;

namespace Lorleno.Client.MyPredictor.Algorithm
{
    /// <summary>
    /// Money and score formulas shared by the engine, the reports and the strategy pages. Rates
    /// and variances are fractions (0.03 is 3 %).
    /// </summary>
    public static class UtilFormula
    {
        /// <summary>
        /// Present worth of a cost paid in the given year (year 0 is the base year).
        /// </summary>
        public static double CalculateNpw(double discountRate, double cost, int year)
        {
            return cost / Math.Pow(1 + discountRate, year);
        }

        /// <summary>
        /// The average score weighted by each score's value (network measure, count); -1 when the
        /// weights add up to nothing.
        /// </summary>
        public static double CalculateAverageValueByScore(IEnumerable<KeyValuePair<int, double>> scoreValues)
        {
            var rated = scoreValues.Where(s => s.Key >= 0).ToList();
            var total = rated.Sum(s => s.Value);
            return total > 0 ? rated.Sum(s => s.Key * s.Value) / total : -1;
        }

        /// <summary>
        /// The variance of a unit cost against the base cost, e.g. 120 against 100 is 0.2.
        /// </summary>
        public static double CalculateVariance(this double unitCost, double baseCost)
        {
            return unitCost / baseCost - 1;
        }

        public static double CalculateUnitCost(this double variance, double baseCost)
        {
            return baseCost * (1 + variance);
        }

        /// <summary>
        /// A variance may lower a cost to nothing but not below (-100 %).
        /// </summary>
        public static bool IsVarianceValid(this double variance)
        {
            return variance >= -1;
        }

        /// <summary>
        /// The first item gets the value, each later one the one before raised by the rate.
        /// </summary>
        public static void AppyRateToAll<T>(IEnumerable<T> items, double value, double rate, Action<T, double> set)
        {
            foreach (var item in items)
            {
                set(item, value);
                value *= 1 + rate;
            }
        }

        /// <summary>
        /// The budget that treats the whole network once with the dearest treatment in a year:
        /// total network measure times the highest effective unit cost; 0 without data or costs.
        /// </summary>
        public static double CalculatedMaxBudget(IData data, IStrategy strategy)
        {
            if (data == null || strategy == null || !strategy.TreatmentSettings.Any())
                return 0;
            var networkMeasure = new LorlenoData(data.LorlenoData).Sum(a => a.NetworkMeasure);
            return networkMeasure * strategy.TreatmentSettings.Max(t => t.EffectiveCost);
        }

        /// <summary>
        /// One message per year whose maximum budget is above what the network can spend that year
        /// (the maximum budget inflated to the year) or below zero; no messages when all fit.
        /// </summary>
        public static List<string> ValidateBudget(IData data, IStrategy strategy, Dictionary<int, double> yearlyMaxBudget)
        {
            var messages = new List<string>();
            var maxBudget = CalculatedMaxBudget(data, strategy);
            var rate = strategy == null ? 0 : strategy.InflationRate;
            foreach (var year in yearlyMaxBudget.OrderBy(y => y.Key))
            {
                var limit = maxBudget * Math.Pow(1 + rate, year.Key);
                if (year.Value < 0)
                    messages.Add(string.Format("Year {0}: the budget {1:N2} is below zero.", year.Key, year.Value));
                else if (year.Value > limit)
                    messages.Add(string.Format("Year {0}: the budget {1:N2} is above the {2:N2} the network can spend.", year.Key, year.Value, limit));
            }
            return messages;
        }
    }
}
