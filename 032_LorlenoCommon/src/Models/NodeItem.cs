/*
 * Node subclass identified by an int ItemNum, with the Id property redirected to that number.
 */
using System;

namespace Lorleno.Common.Models
{
	public class NodeItem : Node
	{
		#region Public Constructors

		public NodeItem()
		{
		}

		/// <summary>
		/// ItemNum is not set here, so Id reads 0 until ItemNum is assigned.
		/// </summary>
		public NodeItem(Node node)
			: base(node)
		{
		}

		public NodeItem(NodeItem node)
			: base(node)
		{
			this.ItemNum = node.ItemNum;
		}

		#endregion Public Constructors

		#region Public Properties

		/// <summary>
		/// Setting Id casts the long to int and stores it in ItemNum. The base id field is left
		/// untouched.
		/// </summary>
		[Obsolete]
		public override long Id { get { return ItemNum; } set { ItemNum = (int) value; } }

		public int ItemNum { get; set; }

		#endregion Public Properties
	}
}
