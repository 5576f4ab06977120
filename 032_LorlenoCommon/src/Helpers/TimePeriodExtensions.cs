using System;
using Lorleno.Common.Enums;

namespace Lorleno.Common.Helpers
{
	public static class TimePeriodExtensions
	{
		/// <summary>
		/// The time elapsed since the start of the period that holds time; periods are counted
		/// in whole lengths (the member's value in seconds) from DateTime.MinValue, a Monday.
		/// </summary>
		public static TimeSpan GetPeriodOffset(this TimePeriod period, DateTime time)
		{
			return TimeSpan.FromTicks(time.Ticks % TimeSpan.FromSeconds((int)period).Ticks);
		}
	}
}
