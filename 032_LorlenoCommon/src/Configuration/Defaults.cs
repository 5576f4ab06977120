using System;

namespace Lorleno.Common.Configuration
{
	/// <summary>
	/// Values the configuration sections start from, so that settings missing from stored
	/// configuration keep them.
	/// </summary>
	public static class Defaults
	{
		public static class StatNotices
		{
			public static readonly TimeSpan ProactivityStartDelay = TimeSpan.FromDays(7);

			public const int ActualityCheckPeriod = 3600;

			public const int ActualityPeriod = 86400;

			public const int StatTrendPeriod = 604800;

			public static readonly TimeSpan AlertOpenPeriod = TimeSpan.FromHours(1);
		}

		public static class TimeSettings
		{
			public const int ConnectionStatusUpdateInterval = 60;

			public const string SystemTimeZone = "UTC";
		}

		public static class WcfAddress
		{
			public const string Host = "127.0.0.1";

			public const int Port = 8733;
		}
	}
}
