/*
 * Lays time-ordered points onto a fixed grid of slots between two times, filling empty slots with
 * a default value so a chart gets one point per step.
 */
using System;
using System.Linq;
using Lorleno.Common.Models;

namespace Lorleno.Common.Helpers
{
	public class ChartHelper
	{
		public static TimePoint[] GetChartPoints(TimePoint[] points, Enums.Aggregation aggregation, DateTime from, DateTime to, Enums.Granulation granulation, DateTime currentTime)
		{
			return SupplementTimePoints(points.OrderBy(x => x.Time).ToArray(), from, to, (Int32) granulation).OrderBy(x => x.Time).ToArray();
		}

		public static TimePoint[] SupplementTimePoints(TimePoint[] points, DateTime from, DateTime to, Int32 step, Double value = 0)
		{
			// Example: a 600-second span with step 240 gives 2.5, rounded up to 3 slots at 0, 240
			// and 480 seconds. If to is before from, the count is negative and the array
			// allocation throws.
			var stepCount = (Int32) Math.Ceiling((to - from).TotalSeconds / step);
			var supplemented = new TimePoint[stepCount];

			//Index in points list, which is supplemented
			var replacableIndex = 0;

			if (points.Length > 0)
			{
				for (var index = 0; index < stepCount; index++)
				{
					var time = from.AddSeconds(index * step);

					// Each slot takes at most one input point: the next unused one whose Time is
					// at or before the slot time, and that point keeps its own time. Input points
					// left over after the last slot are dropped.
					supplemented[index] = replacableIndex < points.Length && points[replacableIndex].Time <= time
						? points[replacableIndex++]
						: new TimePoint
						{
							Value = value,
							Time = time
						};
				}
			}
			else //No points specified: generate <points> which have same value
			{
				for (var index = 0; index < stepCount; index++)
				{
					supplemented[index] = new TimePoint { Value = value, Time = from.AddSeconds(index * step) };
				}
			}

			return supplemented;
		}
	}
}
