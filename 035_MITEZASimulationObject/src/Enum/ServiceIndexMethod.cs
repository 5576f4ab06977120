/*
 * Lists ways to combine items into a service index. Weighted average is 0 and so is the default
 * value. EnumExtension exposes each label for display.
 */
using System.ComponentModel;

namespace MITEZA.Simulation.Object.Enum
{
    public enum ServiceIndexMethod
    {
        [Description("Weighted Average")]
        WeightedAverage = 0,

        [Description("Worst Value")]
        WorstValue = 1,

        [Description("Average Value")]
        AverageValue = 2,

        [Description("Best Value")]
        BestValue = 3,

        [Description("Weighted Worst User Defined")]
        WeightedWorst = 4
    }
}
