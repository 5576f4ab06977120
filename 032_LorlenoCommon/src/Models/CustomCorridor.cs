/*
 * Data record for a user-set range from MinValue to MaxValue for one node and stat type, over a
 * window within a period, with IsEnabled to switch it on or off.
 */
using System;
using Lorleno.Common.Enums;

namespace Lorleno.Common.Models
{
	public class CustomCorridor
	{
		#region Public Properties

		public TimeSpan EndTime
		{
			get { return TimeSpan.FromSeconds(EndTimeSeconds); }
			// Convert.ToInt32 rounds to the nearest second, with halves going to even, so 2.5
			// seconds stores 2 and 3.5 stores 4. Spans beyond the int range throw
			// OverflowException.
			set { EndTimeSeconds = Convert.ToInt32(value.TotalSeconds); }
		}

		public int EndTimeSeconds { get; set; }

		public long Id { get; set; }

		public bool IsEnabled { get; set; }

		public double MaxValue { get; set; }

		public double MinValue { get; set; }

		public long NodeId { get; set; }

		public TimePeriod Period { get; set; }

		public TimeSpan StartTime
		{
			get { return TimeSpan.FromSeconds(StartTimeSeconds); }
			// Uses the same rounding as EndTime.
			set { StartTimeSeconds = Convert.ToInt32(value.TotalSeconds); }
		}

		public int StartTimeSeconds { get; set; }

		public Guid StatType { get; set; }

		#endregion Public Properties
	}
}
