/*
 * Feature keys for subscription limits and switches: counts, feature toggles, data retention
 * windows and token counts.
 */
namespace Lorleno.Common
{
	/// <summary>
	/// Subscription feature keys are camelCase strings, unlike the dotted lorleno names elsewhere, and
	/// lookups go by the string.
	/// </summary>
	public static class SubscriptionFeatures
	{
		public const string UserCount = "userCount";

		public const string EnvironmentCount = "environmentCount";
		public const string Agents = "agents";
		public const string ReportCount = "reportCount";
		public const string ReportCountPerUser = "reportCountPerUser";
		public const string Reports = "reports";
		public const string Alerts = "alerts";
		public const string Anomalies = "anomalies";
		public const string Events = "events";
		public const string Dashboard = "dashboard";
		public const string Topology = "topology";
		public const string Analytics = "analytics";
		public const string DataLookback = "dataLookback";
		/// <summary>
		/// The retention suffixes 1, 10, 60 and 1440 equal the non-zero Granulation values divided
		/// by 60; for example, 86400 / 60 = 1440.
		/// </summary>
		public const string DataRetention1 = "dataRetention1";
		public const string DataRetention10 = "dataRetention10";
		public const string DataRetention60 = "dataRetention60";
		public const string DataRetention1440 = "dataRetention1440";
		public const string DataRetentionEvent = "dataRetentionEvent";

		public const string InboundTokenCount = "inboundTokenCount";
		public const string OutbounfTokenCount = "outboundTokenCount";

		/// <summary>
		/// LowestResolution holds lowestCharResolution, so a search for the stored key must use
		/// that string, not the field name.
		/// </summary>
		public const string LowestResolution = "lowestCharResolution";
	}
}
