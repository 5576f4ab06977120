/*
 * String names of stat types, grouped into nested classes by area: server performance, BizTalk
 * host and messaging figures, event counts and topology changes. ServerPerformance uses static
 * readonly fields while every other group uses const. Only those four therefore cannot appear in
 * switch case labels or attribute arguments, and their values are read at run time instead of
 * being copied into callers.
 */
namespace Lorleno.Common
{
	/// <summary>
	/// Stat type names, prefixed by domain: lorleno.win for Windows, lorleno.bts for BizTalk, lorleno.core
	/// for shared counts.
	/// </summary>
	public static class StatTypeIds
	{
		public static class ServerPerformance
		{
			public static readonly string Cpu = "lorleno.win.cpu-percent";
			public static readonly string DiskC = "lorleno.win.disk-c-percent";
			public static readonly string Network = "lorleno.win.network-percent";
			public static readonly string Ram = "lorleno.win.ram-percent";
		}

		public static class BizTalk
		{
			/// <summary>
			/// MessageDelayApdex starts with the same string as BizTalkMessaging.Delay,
			/// lorleno.bts.message-delay, so only an exact compare keeps them apart.
			/// </summary>
			public const string MessageDelayApdex = "lorleno.bts.message-delay-apdex";
			public const string Throttling = "lorleno.bts.throttling";
		}

		public static class BizTalkHostPerformance
		{
			public const string ActiveInstanceCount = "lorleno.bts.active-instance-count";
			public const string DatabaseSize = "lorleno.bts.db-size";
			public const string InboundLatency = "lorleno.bts.inbound-latency";
			public const string MessageDeliveryDelay = "lorleno.bts.message-delivery-delay";
			public const string MessageDeliveryIncomingRate = "lorleno.bts.message-delivery-incoming-rate";
			public const string MessageDeliveryOutgoingRate = "lorleno.bts.message-delivery-outgoing-rate";
			/// <summary>
			/// Delivery and publishing throttling states are separate stats, just as ThrottlingType
			/// separates Delivery from Publishing.
			/// </summary>
			public const string MessageDeliveryThrottlingState = "lorleno.bts.message-delivery-throttling-state";
			public const string MessagePublishingDelay = "lorleno.bts.message-publishing-delay";
			public const string MessagePublishingThrottlingState = "lorleno.bts.message-publishing-throttling-state";
			public const string OutboundLatency = "lorleno.bts.outbound-latency";
			public const string ProcessMemoryUsage = "lorleno.bts.process-memory-usage";
			public const string QueueLength = "lorleno.bts.queue-length";
			public const string ResidentOrchestrations = "lorleno.bts.resident-orchestrations";
			public const string SuspendedMessages = "lorleno.bts.suspended-messages";
		}

		public static class BizTalkMessaging
		{
			public const string Count = "lorleno.bts.message-count";
			public const string Delay = "lorleno.bts.message-delay";
			public const string Volume = "lorleno.bts.message-volume";
		}

		public static class BizTalkPerformance
		{
			public const string BtsSpoolSize = "lorleno.bts.spool-size";
		}

		/// <summary>
		/// These share the lorleno.core prefix with the topology names below.
		/// </summary>
		public static class Events
		{
			/// <summary>
			/// Anomalies differs from EventTypeIds.Anomaly, lorleno.core.anomaly, only by a
			/// trailing s, and AnomalyPeriod extends the same stem.
			/// </summary>
			public const string Anomalies = "lorleno.core.anomalies";
			public const string AnomalyPeriod = "lorleno.core.anomaly-period";
			public const string Errors = "lorleno.core.errors";
			public const string UniqueErrors = "lorleno.core.unique-errors";
			public const string Warnings = "lorleno.core.warnings";
		}

		public static class Topology
		{
			/// <summary>
			/// Topology counts share the lorleno.core prefix with the event counts above, so the
			/// class name, not the prefix, tells the groups apart.
			/// </summary>
			public const string AddedNodes = "lorleno.core.added-nodes";
			public const string DeletedNodes = "lorleno.core.deleted-nodes";
			public const string NodeStarts = "lorleno.core.node-starts";
			public const string NodeStops = "lorleno.core.node-stops";
			public const string TotalStoppedNodes = "lorleno.core.total-stopped-nodes";
		}
	}
}
