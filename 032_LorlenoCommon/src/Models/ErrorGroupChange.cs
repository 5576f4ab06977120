/*
 * Data record comparing an error group's previous and current counts, with a message and its data.
 */
namespace Lorleno.Common.Models
{
	public class ErrorGroupChange
	{
		#region Public Properties

		public double CurrentCount { get; set; }
		public string Data { get; set; }
		public long Group { get; set; }
		public long Id { get; set; }
		public string Message { get; set; }
		public double PreviousCount { get; set; }

		#endregion Public Properties
	}
}
