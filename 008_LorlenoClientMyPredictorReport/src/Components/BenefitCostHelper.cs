/*
 * Works out benefits from a score-to-percentage table and checks that table: scores 0 to 6 must
 * all be present, each within 0..100, and the values must not rise as the score rises. It also
 * supplies a fixed built-in fraction table and two year-0 difference helpers with opposite signs.
 */
using Lorleno.Common.CException;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lorleno.Client.MyPredictor.Report.Components
{
    public class BenefitCostHelper
    {
        /// <summary>
        /// The table is validated on every call, so a bad table throws RvPercentageException before
        /// any arithmetic. A score missing from the table (for example 7 or -1) gives 0 benefit.
        /// Example: RV 2000, score 2 mapped to 60 gives 2000 * 0.60 = 1200, then times
        /// networkMeasurePercentage only when considerNetworkPercent is true.
        /// </summary>
        public static double CalculateWithRVPercentageMethod(bool considerNetworkPercent, double networkMeasurePercentage, double RV, int score, IDictionary<int, double> rvPercentages)
        {
            ValidateRvPercentages(rvPercentages);
            double percentage;
            if (!rvPercentages.TryGetValue(score, out percentage))
            {
                percentage = 0;
            }
            var benefit = RV * (percentage / 100);
            if (considerNetworkPercent)
            {
                benefit *= networkMeasurePercentage;
            }
            return benefit;
        }

        /// <summary>
        /// Fractions here are on a 0..1 scale, unlike the 0..100 dictionary values, and they fall
        /// as the score rises; any score outside 0..6 gives 0.
        /// </summary>
        public static double RvPercentage(int score)
        {
            switch (score)
            {
                case 0:
                    return 1;
                case 1:
                    return 0.95;
                case 2:
                    return 0.6;
                case 3:
                    return 0.4;
                case 4:
                    return 0.25;
                case 5:
                    return 0.1;
                case 6:
                    return 0.05;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Positive when the current-year value has dropped below year 0, for example 500 - 300 =
        /// 200.
        /// </summary>
        public static double CalculateBacklogBenefit(double year0Value, double currYearValue)
        {
            return year0Value - currYearValue;
        }

        /// <summary>
        /// Opposite sign to the backlog benefit: positive when the current value exceeds year 0.
        /// </summary>
        public static double CalculateRVPercentageBenefit(double year0Value, double currYearValue)
        {
            return currYearValue - year0Value;
        }

        /// <summary>
        /// Keys outside 0..6 are ignored. Example: {0:100, 1:90, 2:95, ...} fails at score 1,
        /// because 90 is less than the 95 at score 2.
        /// </summary>
        public static void ValidateRvPercentages(IDictionary<int, double> rvPercentages)
        {
            var requiredScores = Enumerable.Range(0, 7).ToList();
            for (int i = 0; i < requiredScores.Count(); i++)
            {
                int score = requiredScores[i];
                if (!rvPercentages.ContainsKey(score))
                {
                    throw new RvPercentageException("rvPercentages does not have required scores");
                }
                if (rvPercentages[score] < 0.0)
                {
                    throw new RvPercentageException("Percentage cannot be less than 0");
                }
                if (rvPercentages[score] > 100)
                {
                    throw new RvPercentageException("Percentage cannot be greater than 100");
                }
                // The last score (6) skips the neighbour comparison, because score 7 is not a
                // required key.
                if (i >= 0 && i < requiredScores.Count() - 1 && rvPercentages[score] < rvPercentages[score + 1])
                {
                    throw new RvPercentageException("Percentage cannot be lesser than lower level service index");
                }
            }
        }
    }
}
