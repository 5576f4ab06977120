/*
 * Plain data record pairing a count with the Id and Name of what it counts.
 */
namespace Lorleno.Common.Models
{
	public class AlertCountForNode
	{
		#region Public Properties

		public int Count { get; set; }
		public long Id { get; set; }
		public string Name { get; set; }

		#endregion Public Properties
	}
}
