/*
 * Lighter node record: reference, status Guid and modification time only.
 */
using System;
using Lorleno.Common.Models;

namespace Lorleno.Common.Agent.Containers
{
	public class NodeInfo
	{
		public DateTime ModificationTime { get; set; }

		public NodeRef NodeRef { get; set; }

		public Guid Status { get; set; }
	}
}
