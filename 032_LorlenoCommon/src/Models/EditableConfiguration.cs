/*
 * Settable implementation of IConfiguration that groups the agent, database, client, license,
 * notification, stat notice and time settings into one object. A whole configuration can be read,
 * changed one property at a time and passed on. Every member is a plain auto-property, so no value
 * is checked on assignment.
 */
using Lorleno.Common.Configuration;
using Lorleno.Common.Helpers;
using Lorleno.Common.Licensing;

namespace Lorleno.Common.Models
{
	public class EditableConfiguration : IConfiguration
	{
		#region Public Properties

		public AgentConfiguration Agent { get; set; }

		public DatabaseConnectionConfiguration LorlenoDatabase { get; set; }

		public ClientConfiguration Client { get; set; }

		public LicenseInfo License { get; set; }

		public bool MaintenanceMode { get; set; }

		public string NewRelicLicenseKey { get; set; }

		public int NodeStatusNotificationDelay { get; set; }

		public bool NotificationsEnabled { get; set; }

		public StatNoticeConfiguration StatNotices { get; set; }

		public int StatPointCacheLength { get; set; }

		public int SystemDashboard { get; set; }

		public TimeResolution TimeResolution { get; set; }

		public TimeSettings TimeSettings { get; set; }

		#endregion Public Properties
	}
}
