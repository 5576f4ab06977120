/*
 * Email data for a batch of node status changes. Both flags are false for an empty batch;
 * otherwise each item is compared with the first, by IsStopped or by node type.
 */
using System;
using System.Linq;
using Lorleno.Common.Helpers;
using Lorleno.Common.Models;

namespace Lorleno.Common.Mailing
{
	public class StatusChangeModel : EmailModel
	{
		public StatusChangeItem[] ChangedNodes { get; set; }

		public Boolean IsSameStatus => ChangedNodes.Length > 0 && ChangedNodes.All(x => x.NodeStatus.IsStopped() == ChangedNodes[0].NodeStatus.IsStopped());

		public Boolean IsSameType => ChangedNodes.Length > 0 && ChangedNodes.All(x => x.Node.Type == ChangedNodes[0].Node.Type);
	}
}
