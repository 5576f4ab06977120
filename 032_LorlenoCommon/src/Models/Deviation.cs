/*
 * Data record for one deviation: the value seen for a node and stat type, the lower and upper
 * normal values, a trend value and the time span.
 */
using System;

namespace Lorleno.Common.Models
{
	public class Deviation
	{
		#region Public Properties

		public long Id { get; set; }

		public long NodeId { get; set; }

		public Guid StatType { get; set; }

		public long SystemId { get; set; }

		public System.DateTime StartTime { get; set; }

		/// <summary>
		/// EndTime and CustomCorridorId are nullable, so a record may lack either one.
		/// </summary>
		public System.DateTime? EndTime { get; set; }

		public double Value { get; set; }

		public double UpperNormalValue { get; set; }

		public double LowerNormalValue { get; set; }

		public double TrendValue { get; set; }

		public long? CustomCorridorId { get; set; }

		#endregion Public Properties
	}
}
