/*
 * Gives read-only access to the nested configuration sections, with setters only on scalar
 * settings such as maintenance mode, notification delay, stat point cache length and time
 * resolution, so callers can change values but cannot swap whole sections.
 */
using Lorleno.Common.Helpers;
using Lorleno.Common.Licensing;

namespace Lorleno.Common.Configuration
{
	public interface IConfiguration
	{
		AgentConfiguration Agent { get; }

		DatabaseConnectionConfiguration LorlenoDatabase { get; }

		ClientConfiguration Client { get; }

		LicenseInfo License { get; }

		bool MaintenanceMode { get; set; }

		string NewRelicLicenseKey { get; set; }

		int NodeStatusNotificationDelay { get; set; }

		bool NotificationsEnabled { get; set; }

		StatNoticeConfiguration StatNotices { get; }

		int StatPointCacheLength { get; set; }

		int SystemDashboard { get; set; }

		TimeResolution TimeResolution { get; set; }

		TimeSettings TimeSettings { get; }
	}
}
