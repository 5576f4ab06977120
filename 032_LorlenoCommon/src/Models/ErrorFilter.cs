/*
 * Data record for one user's error filter, combining a parameter, a condition and a Value to
 * compare against, with an enable flag, a Tag and a Description.
 */
using Lorleno.Common.Enums;

namespace Lorleno.Common.Models
{
	public class ErrorFilter
	{
		#region Public Properties

		public string Description { get; set; }

		public ErrorFilterCondition ErrorFilterCondition { get; set; }

		public ErrorFilterParameter ErrorFilterParameter { get; set; }

		public long Id { get; set; }

		public bool IsEnabled { get; set; }

		public string Tag { get; set; }

		public long UserId { get; set; }

		public string Value { get; set; }

		#endregion Public Properties
	}
}
