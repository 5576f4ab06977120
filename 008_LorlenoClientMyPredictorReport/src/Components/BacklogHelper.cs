/*
 * Turns an asset value into a backlog amount, and only when the score is above the threshold;
 * otherwise the result is 0. The value can first be compounded by an inflation rate over a number
 * of years. The user-input path then multiplies by a network percentage and an allocation. The
 * import path applies only the allocation. The allocation is capped at 1 before it is used.
 */
using System;

namespace Lorleno.Client.MyPredictor.Report.Components
{
    public class BacklogHelper
    {
        /// <summary>
        /// The threshold is tested here and again inside ApplyNetworkPercentageAndAllocation, so
        /// both checks give the same 0 for score &lt;= threshold. Example: threshold 3 and score 3
        /// returns 0, while score 4 goes on to the inflation and network steps.
        /// </summary>
        public static double CalculateWithUserInput(bool applyInflation, double inflationRate, int year, double userInputValue, int threshold, int score, double allocation, double networkPercent)
        {
            if (score <= threshold)
            {
                return 0;
            }

            double assetValue = userInputValue;
            if (applyInflation)
            {
                assetValue = ApplyInflationToRV(assetValue, inflationRate, year);
            }
            return ApplyNetworkPercentageAndAllocation(networkPercent, assetValue, threshold, score, allocation);
        }

        public static double CalculateWithImportValue(bool applyInflation, double inflationRate, int year, double itemAssetValue, int threshold, int score, double allocation)
        {
            if (score <= threshold)
            {
                return 0;
            }

            double assetValue = itemAssetValue;
            if (applyInflation)
            {
                assetValue = ApplyInflationToRV(itemAssetValue, inflationRate, year);
            }
            return ApplyAllocation(assetValue, allocation);
        }

        /// <summary>
        /// Compound growth over year periods. Example: RV 1000, rate 0.03, year 2 gives 1000 *
        /// 1.03^2 = 1060.9; year 0 leaves RV unchanged.
        /// </summary>
        public static double ApplyInflationToRV(double RV, double inflationRate, int year)
        {
            return RV * Math.Pow((1 + inflationRate), Convert.ToDouble(year));
        }

        public static double ApplyNetworkPercentageAndAllocation(double networkMeasurePercentage, double assetValue, int threshold, int currentScore, double allocation)
        {
            if (currentScore <= threshold)
            {
                return 0;
            }
            return ApplyAllocation(networkMeasurePercentage * assetValue, allocation);
        }

        /// <summary>
        /// Allocation is capped at 1, so 1.5 becomes 1 and the result never exceeds assetValue;
        /// values at or below 1 are used as given.
        /// </summary>
        private static double ApplyAllocation(double assetValue, double allocation)
        {
            if (allocation > 1.0)
            {
                allocation = 1;
            }
            return assetValue * allocation;

        }
    }
}
