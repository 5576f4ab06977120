/*
 * Holds the connection status update interval and the system time zone name; the constructor seeds
 * both from defaults.
 */
namespace Lorleno.Common.Configuration
{
	public class TimeSettings
	{
		public TimeSettings()
		{
			ConnectionStatusUpdateInterval = Defaults.TimeSettings.ConnectionStatusUpdateInterval;
			SystemTimeZone = Defaults.TimeSettings.SystemTimeZone;
		}

		public int ConnectionStatusUpdateInterval { get; set; }

		public string SystemTimeZone { get; set; }
	}
}
