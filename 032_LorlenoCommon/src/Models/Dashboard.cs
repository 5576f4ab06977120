/*
 * Data record for a named dashboard owned by UserId, with its content held as a single Data string
 * and a privacy flag.
 */
namespace Lorleno.Common.Models
{
	public class Dashboard
	{
		#region Public Properties

		public string Data { get; set; }

		public long Id { get; set; }

		public bool IsPrivate { get; set; }

		public string Name { get; set; }

		public long UserId { get; set; }

		#endregion Public Properties
	}
}
