/*
 * Data record for a node. The parameterless constructor marks the node as existing, and the copy
 * constructor duplicates another node field by field. Id is virtual over a private field, so a
 * subclass can redirect it, as NodeItem does with ItemNum.
 */
using System;
using Lorleno.Common.Enums;
using Lorleno.Common.Helpers;

namespace Lorleno.Common.Models
{
	public class Node
	{
		private long _id;

		#region Public Constructors

		public Node()
		{
			Exists = true;
		}

		public Node(Node node)
		{
			// node.Id is read through the virtual property, so copying a NodeItem takes its
			// ItemNum. The field is written directly, which bypasses any override of the setter.
			this._id = node.Id;
			this.Exists = node.Exists;
			this.Type = node.Type;
			this.Status = node.Status;
			this.Name = node.Name;
			this.Data = node.Data;
			this.CreationTime = node.CreationTime;
			this.ModificationTime = node.ModificationTime;
			this.ProactivityStartTime = node.ProactivityStartTime;
			// Every copied member is a value type or a string, so the copy shares nothing mutable
			// with its source.
			this.SystemId = node.SystemId;
		}

		#endregion Public Constructors

		#region Public Properties

		public DateTime CreationTime { get; set; }

		public string Data { get; set; }

		public bool Exists { get; set; }

		public virtual long Id { get { return _id; } set { _id = value; } }

		public DateTime ModificationTime { get; set; }

		public string Name { get; set; }

		public DateTime ProactivityStartTime { get; set; }

		public Guid Status { get; set; }

		public long SystemId { get; set; }

		public Guid Type { get; set; }

		#endregion Public Properties

	}
}
