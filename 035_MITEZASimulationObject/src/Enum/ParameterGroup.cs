/*
 * Groups parameters for display as GHG emissions, energy or other, using each member's Description
 * label.
 */
using System.ComponentModel;

namespace MITEZA.Simulation.Object.Enum
{
    public enum ParameterGroup
    {
        [Description("GHG Emissions")]
        GHG_Emissions = 0,

        [Description("Energy")]
        Energy = 1,

        [Description("Other")]
        Other = 2
    }
}
