/*
 * Tests whether a moment falls in the window from Start to End, inclusive at both ends. The moment
 * is measured by the offset GetPeriodOffset returns for it within Period. When Start exceeds End,
 * no moment matches.
 */
using System;
using Lorleno.Common.Enums;
using Lorleno.Common.Helpers;

namespace Lorleno.Common
{
	public class Interval
	{
		#region Public Properties

		public TimeSpan End { get; set; }

		public TimePeriod Period { get; set; }

		public TimeSpan Start { get; set; }

		#endregion Public Properties

		#region Public Methods

		public bool Contains(DateTime time)
		{
			var timeSpan = Period.GetPeriodOffset(time);

			return Start <= timeSpan && timeSpan <= End;
		}

		#endregion Public Methods
	}
}
