/*
 * Lists simulation pass levels with display labels; ZeroPass is declared first but has value 3,
 * while QuickPass is 0 and the default.
 */
using System.ComponentModel;

namespace MITEZA.Simulation.Object.Enum
{
    public enum SimulationBehaviour
    {
        [Description("Zero Pass")]
        ZeroPass = 3,

        [Description("Basic Pass")]
        QuickPass = 0,

        [Description("Standard Pass")]
        StandardPass = 1,

        [Description("Comprehensive Pass")]
        ComprehensivePass = 2,
    }
}
