/*
 * A stat type metadata entry: aggregation rules, unit, alarm window, deviation checks and optional
 * normal range.
 */
using System;
using Lorleno.Common.Enums;
using Newtonsoft.Json;

namespace Lorleno.Common.Models
{
    public class StatType : MetadataType, IStatType
    {
        public StatType()
        {
        }

        /// <summary>
        /// Runs the main constructor, which leaves Id as Guid.Empty, and only then sets Id and Data
        /// from the source, so both must be set after that call.
        /// </summary>
        public StatType(IStatType statType)
            : this(statType.Name,
                statType.DisplayName,
                statType.Group,
                statType.Aggregation,
                statType.NodeAggregation,
                statType.UnitType,
                statType.BaseAlarmWindow,
                statType.CheckDeviationAbove,
                statType.CheckDeviationBelow,
                statType.NormalMinValue,
                statType.NormalMaxValue)
        {
            Id = statType.Id;
            Data = statType.Data;
        }

        /// <summary>
        /// Id is always Guid.Empty here, and both normal range bounds are null unless passed.
        /// </summary>
        public StatType(string name, string displayName, Guid @group, Aggregation aggregation, Aggregation nodeAggregation, UnitType unitType, int baseAlarmWindow, bool checkDeviationAbove, bool checkDeviationBelow, double? normalMinValue = null, double? normalMaxValue = null)
            : base(Guid.Empty, name, displayName)
        {
            Group = @group;
            Aggregation = aggregation;
            NodeAggregation = nodeAggregation;
            UnitType = unitType;
            BaseAlarmWindow = baseAlarmWindow;
            CheckDeviationAbove = checkDeviationAbove;
            CheckDeviationBelow = checkDeviationBelow;
            NormalMinValue = normalMinValue;
            NormalMaxValue = normalMaxValue;
        }

        public Aggregation Aggregation { get; set; }

        public int BaseAlarmWindow { get; set; }

        public bool CheckDeviationAbove { get; set; }

        public bool CheckDeviationBelow { get; set; }

        public string Data { get; set; }

        /// <summary>
        /// Written to JSON as "groupId" so it does not clash with the "group" name used by
        /// StatTypeModel.
        /// </summary>
        [JsonProperty("groupId")]
        public Guid Group { get; set; }

        public Aggregation NodeAggregation { get; set; }

        public double? NormalMaxValue { get; set; }

        public double? NormalMinValue { get; set; }

        public UnitType UnitType { get; set; }
    }
}
