/*
 * Data record linking one node to one group by id.
 */
namespace Lorleno.Common.Models
{
	public class GroupNode
	{
		#region Public Properties

		public long Id { get; set; }
		public long NodeId { get; set; }
		public long GroupId { get; set; }

		#endregion Public Properties
	}
}
