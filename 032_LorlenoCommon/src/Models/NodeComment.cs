/*
 * Data record for a user's comment on a node, with its time.
 */
using System;

namespace Lorleno.Common.Models
{
	public class NodeComment
	{
		#region Public Properties

		public long Id { get; set; }

		public string Message { get; set; }

		public long NodeId { get; set; }

		public DateTime Time { get; set; }

		public long UserId { get; set; }

		#endregion Public Properties
	}
}
