/*
 * Lists optimisation pass levels with display labels; the numeric values do not follow the order
 * of declaration.
 */
using System.ComponentModel;

namespace MITEZA.Simulation.Object.Enum
{
    public enum OptimisationBehaviour
    {
        /// <summary>
        /// This member is declared first but has the value 3, so GetAllSortByDeclarationOrder lists
        /// it first.
        /// </summary>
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
