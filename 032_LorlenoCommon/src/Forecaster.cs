/*
 * Extends a series of equally spaced time points into the future. With at least five points it
 * runs multiplicative seasonal exponential smoothing, with a season of one week's worth of periods
 * capped at the series length. With fewer points it repeats the last value. The resulting points
 * continue one timePeriod apart from the last training point.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Common.Models;

namespace Lorleno.Common
{
	public static class Forecaster
	{
		#region Private Fields

		private const double b = 0.9;
		private const double K = 0.5;
		private const double q = 0.5;

		#endregion Private Fields

		#region Public Methods

		public static TimePoint[] Forecast(TimePoint[] trainingSet, long predictionCount, int timePeriod)
		{
			TimePoint[] prediction = new TimePoint[predictionCount];

			double[] values;

			// Short series skip the smoothing and every predicted value copies the last point, so
			// the set needs at least one point.
			if (trainingSet.Length < 5)
			{
				values = new double[predictionCount];

				for (int i = 0; i < predictionCount; i++)
					values[i] = trainingSet[trainingSet.Length - 1].Value;
			}
			else
			{
				// The cap at the series length keeps c[i - s] at a non-negative index during
				// prediction, where i is at least n.
				var s = Math.Min(MagicDateTimeConstants.SecondsPerWeek / timePeriod, trainingSet.Length);
				values = Forecast(trainingSet.Select(x => x.Value).ToArray(), predictionCount, s);
			}

			var date = trainingSet[trainingSet.Length - 1].Time.AddSeconds(timePeriod);

			for (int i = 0; i < prediction.Length; i++, date = date.AddSeconds(timePeriod))
				prediction[i] = new TimePoint()
				{
					Value = values[i],
					Time = date
				};

			return prediction;
		}

		#endregion Public Methods

		#region Private Methods

		/// <summary>
		/// l holds the level, b1 the trend and c the seasonal factors for each step, and the first
		/// s factors start at 1. Past the training data, each step predicts v from the previous
		/// level plus trend, times the factor one season back. It then feeds v back through the
		/// same updates, so later predictions build on earlier ones.
		/// </summary>
		private static double[] Forecast(double[] trainingSet, long predictionCount, int s)
		{
			var n = trainingSet.Length;

			var l = new double[n + predictionCount];
			l[0] = trainingSet[0];

			var c = new double[n + predictionCount];
			for (int i = 0; i < s; i++)
				c[i] = 1;

			var b1 = new double[n + predictionCount];

			var r = new double[predictionCount];

			for (long i = 1; i < n + predictionCount; i++)
			{
				var v = i < n ? trainingSet[i] : (l[i - 1] + b1[i - 1]) * c[i - s];
				// The division by the seasonal factor falls back to 1 during the first season or
				// when that factor is 0.
				l[i] = (q) * v / (!(i < s || c[i - s] == 0) ? c[i - s] : 1) + (1 - q) * (l[i - 1] - b1[i - 1]);
				b1[i] = b * (l[i] - l[i - 1]) + (1 - b) * b1[i - 1];
				// A zero level sets the factor to 1 instead of dividing by zero.
				c[i] = !(i < s || l[i] == 0) ? (K) * v / l[i] + (1 - K) * c[i - s] : 1;
				if (i >= n)
					r[i - n] = v;
			}

			return r;
		}

		/// <summary>
		/// Example: t1 0, t2 10 and count 5 give step 2 and the values 2, 4, 6, 8, 10. t1 itself is
		/// left out.
		/// </summary>
		private static double[] Interpolate(double t1, double t2, int count)
		{
			double[] result = new double[count];
			double step = (t2 - t1) / count;
			int i = 0;

			for (double t = t1 + step; t <= t2; t += step, i++)
				result[i] = t;

			return result;
		}

		private static double[] InterpolatePoints(TimePoint[] points, int step)
		{
			List<double> values = new List<double>(points.Length);
			values.Add(points[0].Value);

			for (int i = 1; i < points.Length; i++)
			{
				// The gap is truncated to whole seconds. A gap of 300 with step 60 adds 5 values
				// ending at the later point's value, while a gap up to step adds just that point.
				var length = (int)(points[i].Time - points[i - 1].Time).TotalSeconds;
				if (length <= step)
				{
					values.Add(points[i].Value);
					continue;
				}
				else
				{
					values.AddRange(Interpolate(points[i - 1].Value, points[i].Value, length / step));
				}
			}

			return values.ToArray();
		}

		#endregion Private Methods
	}
}
