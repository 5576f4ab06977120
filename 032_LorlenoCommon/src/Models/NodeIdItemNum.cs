/*
 * Data record pairing a node id with an item number.
 */
namespace Lorleno.Common.Models
{
	public class NodeIdItemNum
	{
		#region Public Properties

		public int ItemNum { get; set; }

		public long NodeId { get; set; }

		#endregion Public Properties
	}
}
