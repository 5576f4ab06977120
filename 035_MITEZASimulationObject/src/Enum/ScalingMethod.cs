/*
 * Lists scaling methods; every Description label differs from its member name, so display text and
 * identifiers differ.
 */
using System.ComponentModel;

namespace MITEZA.Simulation.Object.Enum
{
    public enum ScalingMethod
    {
        [Description("Custom")]
        Customise = 0,

        [Description("Direct to Service State")]
        Score = 1,

        [Description("Direct to Native Scale")]
        DeteriorationMeasure = 2,

        [Description("Direct to Service Potential")]
        ServicePotential = 3
    }
}
