/*
 * Data record tying one category, counter and instance to a node and a stat type.
 */
using System;

namespace Lorleno.Common
{
	public class PerfSetting
	{
		#region Public Properties

		public string Category { get; set; }

		public string Counter { get; set; }

		public string Instance { get; set; }
		public long NodeId { get; set; }
		public Guid StatType { get; set; }

		#endregion Public Properties
	}
}
