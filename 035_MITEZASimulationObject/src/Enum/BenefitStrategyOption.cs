/*
 * Lists the benefit strategies, each with a Description label that EnumExtension returns instead
 * of the member name.
 */
using System.ComponentModel;

namespace MITEZA.Simulation.Object.Enum
{
    public enum BenefitStrategyOption
    {
        [Description("Service Potential")]
        ServicePotential = 0,

        [Description("Service Score")]
        ServiceScore = 1,

        /// <summary>
        /// The label here differs from the member name, so display text and code identifiers do not
        /// match.
        /// </summary>
        [Description("Service Potential_Cumulative")]
        AreaUnderCurve = 2,
    }
}
