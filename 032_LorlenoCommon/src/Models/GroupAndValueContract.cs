/*
 * Data record pairing a group's id and name with a single value.
 */
namespace Lorleno.Common.Models
{
	public class GroupAndValueContract
	{
		#region Public Properties

		public long GroupId { get; set; }

		public string GroupName { get; set; }

		public double Value { get; set; }

		#endregion Public Properties
	}
}
