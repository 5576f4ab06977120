/*
 * Chooses which quantity a report sums: asset quantity, network measure or asset value.
 * EnumExtension reads the labels.
 */
using System.ComponentModel;

namespace MITEZA.Simulation.Object.Enum
{
    public enum ReportSumType
    {
        [Description("Asset Quantity")]
        AssetQuantity = 0,

        [Description("Network Measure")]
        NetworkMeasure = 1,

        [Description("Asset Value")]
        AssetValue = 2
    }
}
