/*
 * Data record of a node being renamed from OldName to NewName at ChangeTime.
 */
using System;

namespace Lorleno.Common.Models
{
	public class NodeNameChange
	{
		#region Public Properties

		public DateTime ChangeTime { get; set; }

		public string NewName { get; set; }

		public long NodeId { get; set; }

		public string OldName { get; set; }

		#endregion Public Properties
	}
}
