/*
 * Data record for one slave host, with a Guid id and a monitor limit.
 */
using System;

namespace Lorleno.Common
{
	public class SlaveConfiguration
	{
		#region Public Properties

		public string Host { get; set; }

		public Guid Id { get; set; }

		public int MonitorLimit { get; set; }

		#endregion Public Properties
	}
}
