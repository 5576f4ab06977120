/*
 * Describes a stat type: how values combine per series and per node, its unit, group Guid and
 * alarm window, an optional normal range, and which deviation directions to check.
 */
using System;
using Lorleno.Common.Enums;

namespace Lorleno.Common
{
	public interface IStatType : IMetadataType
	{
		Aggregation Aggregation { get; }

		int BaseAlarmWindow { get; }

		bool CheckDeviationAbove { get; }

		bool CheckDeviationBelow { get; }

		string Data { get; }

		Guid Group { get; }

		Aggregation NodeAggregation { get; }

		double? NormalMaxValue { get; }

		double? NormalMinValue { get; }

		UnitType UnitType { get; }
	}
}
