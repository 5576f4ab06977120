/*
 * String names of node statuses by domain. Core covers Running, Paused, Stopped and Undefined,
 * which match NodeStatusType's members, plus Enabled and Disabled, which that enum lacks.
 */
namespace Lorleno.Common
{
	public static class NodeStatusIds
	{
		public static class BizTalk
		{
			public const string Unenlisted = "lorleno.bts.unenlisted";
		}

		public static class Core
		{
			public const string Disabled = "lorleno.core.disabled";
			public const string Enabled = "lorleno.core.enabled";
			public const string Paused = "lorleno.core.paused";
			public const string Running = "lorleno.core.running";
			public const string Stopped = "lorleno.core.stopped";
			public const string Undefined = "lorleno.core.undefined";
		}
	}
}
