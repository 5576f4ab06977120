/*
 * Holds the length of a week in seconds: 7 × 24 × 60 × 60 = 604800.
 */
namespace Lorleno.Common
{
	public static class MagicDateTimeConstants
	{
		public const int SecondsPerWeek = 7 * 24 * 60 * 60;
	}
}
