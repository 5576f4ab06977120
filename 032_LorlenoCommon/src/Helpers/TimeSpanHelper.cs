/*
 * Parses TimeSpan text, returning the given default instead of throwing when the text is null or
 * invalid.
 */
using System;

namespace Lorleno.Common.Helpers
{
	public static class TimeSpanHelper
	{
		public static TimeSpan ParseOrDefault(string value, TimeSpan defaultValue)
		{
			TimeSpan result;
			return TimeSpan.TryParse(value, out result) ? result : defaultValue;
		}
	}
}
