/*
 * Splits 100 percent among named counts in proportion to their values, giving whole numbers that
 * add up to exactly 100 for any non-empty source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Common.CException;

namespace Lorleno.Common.Helper
{
    /// <summary>
    /// Use Hamilton’s (aka: Gauss’ or the Largest Remainder) Method to calculate percentages.
    /// </summary>
    public static class LargestRemainderMethodHelper
    {
        /// <summary>
        /// Null input or any negative value throws CException, an empty source yields an empty
        /// result, and Sum throws OverflowException if the values' total exceeds int.
        /// </summary>
        public static IDictionary<string, int> GetResult(IDictionary<string, int> source)
        {
            if (source == null)
                throw new CException.CException("Source should not be empty.");
            if (source.Any(o => o.Value < 0))
                throw new CException.CException("Source.Value should be positive integers.");

            var percentageList = new Dictionary<string, int>();
            if (source.Count <= 0) return percentageList;

            // This query is deferred and re-sorted on each use below; the sort is stable, so equal
            // values keep their source order.
            var sortedSource =
                from entry in source
                orderby entry.Value descending
                select entry;

            var sum = sortedSource.Sum(o => o.Value);
            // All values are zero here, so each entry gets 100 / Count, for example 33 each for
            // three entries.
            if (sum == 0)
            {
                // total will be 0 when there is only 1 entry and it is a NoData labelled feature, use mean on no data instead in this case
                int percentage = 100 / source.Count;
                foreach (var item in sortedSource)
                {
                    percentageList.Add(item.Key, percentage);
                }
            }
            else
            {
                foreach (var item in sortedSource)
                {
                    // Each share is floored, so values 1, 1, 1 give 33 each, summing to 99.
                    percentageList.Add(item.Key, (int)Math.Floor(item.Value * 100d / sum));
                }
            }

            var sumOfPercentages = percentageList.Sum(o => o.Value);
            var diff = 100 - sumOfPercentages;
            if (sortedSource.Count() <= 0)
                throw new CException.CException("Sorted source shall not be emtpy.");

            // The shortfall is handed out one point at a time in descending value order, wrapping
            // round if needed; in the 1, 1, 1 example the first entry becomes 34.
            while (diff > 0)
            {
                foreach (var entry in sortedSource)
                {
                    if (diff <= 0) break;
                    percentageList[entry.Key]++;
                    diff--;
                }
            }
            return percentageList;
        }

    }
}
