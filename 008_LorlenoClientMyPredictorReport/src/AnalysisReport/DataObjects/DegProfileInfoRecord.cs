/*
 * Turns two raw values into an axis range, picking Min and Max by comparing the raw values, and
 * marks the axis as reversed when the trend is downward.
 */
using Lorleno.Common;
using Lorleno.Common.Extension;

namespace Lorleno.Client.MyPredictor.Report.AnalysisReport.DataObjects
{
	public class DegProfileInfoRecord
	{
		public int Min;
		public int Max;
		public bool ReverseAxis;

        public DegProfileInfoRecord(double min, double max, DeteriorationTrend trend)
		{
			var minBase = (int)min.CeilingFormat();
			var maxBase = (int)max.CeilingFormat();

			// If the inputs arrive swapped, for example min 9 and max 4, Min takes the formatted
			// max and Max takes the formatted min.
			Min = min < max ? minBase : maxBase;
			Max = max > min ? maxBase : minBase;
			ReverseAxis = trend == DeteriorationTrend.Downward;
		}
	}
}
