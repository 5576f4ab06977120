/*
 * Stat point record with an Id. StatTypeId reads and writes the inherited StatType, so both names
 * hold one value.
 */
using System;

namespace Lorleno.Common.Models
{
	public class CustomCorridorStatPoints : StatPoint
	{
		#region Public Properties

		public long Id { get; set; }

		public Guid StatTypeId { get { return StatType; } set { StatType = value; } }

		#endregion Public Properties
	}
}
