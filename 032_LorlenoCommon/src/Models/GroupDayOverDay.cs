/*
 * Data record holding a group's current value, previous value and their difference, each of them
 * nullable.
 */
namespace Lorleno.Common.Models
{
	public class GroupDayOverDay
	{
		#region Public Properties

		public long GroupId { get; set; }
		public string GroupName { get; set; }
		public double? PrevValue { get; set; }
		public double? Value { get; set; }
		public double? Dif { get; set; }

		#endregion Public Properties
	}
}
