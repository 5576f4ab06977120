/*
 * Maps an Aggregation value to a function that reduces a collection of TimePoint values to one
 * Double; callers get the function once through the GetAggregator extension and then apply it to
 * each collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Common.Enums;
using Lorleno.Common.Models;

namespace Lorleno.Common.Helpers
{
	public static class AggregationHelper
	{
		public static Func<ICollection<TimePoint>, Double> GetAggregator(this Aggregation aggregation)
		{
			switch (aggregation)
			{
				case Aggregation.Sum:     return Sum;
				case Aggregation.Average: return Average;
				case Aggregation.Max:     return Max;

				// Any value other than Sum, Average or Max, including an integer cast to the enum,
				// throws here rather than later at aggregation time.
				default: throw new ArgumentException("Invalid aggregation.", nameof(aggregation));
			}
		}

		private static Double Average(ICollection<TimePoint> points)
		{
			// An empty collection yields 0 instead of the InvalidOperationException that LINQ's
			// Average and Max throw on empty input; Sum would already return 0.
			return points.Count > 0 ? points.Average(x => x.Value) : 0;
		}

		private static Double Max(ICollection<TimePoint> points)
		{
			return points.Count > 0 ? points.Max(x => x.Value) : 0;
		}

		private static Double Sum(ICollection<TimePoint> points)
		{
			return points.Count > 0 ? points.Sum(x => x.Value) : 0;
		}
	}
}
