/*
 * Lists degradation strategies, each with a display label that EnumExtension returns in place of
 * the member name.
 */
using System.ComponentModel;

namespace MITEZA.Simulation.Object.Enum
{
    public enum DegradationStrategyOption
    {
        /// <summary>
        /// SimulationOption is the only negative member (-1), so TryGetEnum accepts -1 for this
        /// enum. Zero maps to the Poisson-based member, which is therefore the default value.
        /// </summary>
        [Description("Use Simulation Option")]
        SimulationOption = -1,

        [Description("Poisson Based")]
        DegradationDistribution = 0,

        [Description("Fixed")]
        FixedDegradationDistribution = 1,

        [Description("Gaussian Based (high variance)")]
        NormalDegradationDistribution = 2,

        [Description("Gaussian Based (medium variance)")]
        Normal6SigmaDegradationDistribution = 3,

        [Description("Gaussian Based (low variance)")]
        Normal9SigmaDegradationDistribution = 4,

        [Description("Discrete Uniform Based")]
        DiscreteUniformDistribution = 5,
    }
}
