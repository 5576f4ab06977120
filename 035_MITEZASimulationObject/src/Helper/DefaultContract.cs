/*
 * Builds the one built-in degradation profile: a seven-state pattern whose fraction falls in
 * near-equal steps from 1.0 to 0.0. Static initialisers run when the class is first used. The
 * public constants name and identify the profile. StraightLineDpNameLower gives a lower-cased copy
 * of the name. Create and DegState turn a list of fractions into ordered state contracts.
 * GenericDefaultDegradation holds the result, and every read returns that same instance.
 */
using MITEZA.Simulation.Object.Implementation;
using MITEZA.Simulation.Object.Interface.Degradation;
using System.Collections.Generic;

namespace MITEZA.Simulation.Object.Helper
{
    public static class DefaultContract
    {
        public const string StraightLineDpName = "Generic Life Cycle Profile";
        public const string StraightLineDpDescription = "This is the default degradation profile.";
        public const string StraightLineDpId = "79ec56ed-5108-40fb-931d-0a49c549ce4b";
        /// <summary>
        /// Precomputed with ToLower, which follows the current culture, once at class
        /// initialisation.
        /// </summary>
        public static readonly string StraightLineDpNameLower = StraightLineDpName.ToLower();
        /// <summary>
        /// The seven fractions step down by about one sixth each, and state 6 reaches 0.0.
        /// </summary>
        public static readonly IDegPatternContract GenericDefaultDegradation = Create(name: StraightLineDpName,
            id: StraightLineDpId,
            description: StraightLineDpDescription,
            values: new double[7] { 1.0, 0.83, 0.67, 0.5, 0.33, 0.17, 0.0 }
        );

        /// <summary>
        /// Reads exactly values[0] to values[6]. An array with fewer than seven entries throws
        /// IndexOutOfRangeException, and extra entries are ignored. Ns is 100 minus the fraction
        /// times 100. For example, 0.83 gives about 17, state 0 gives 0, and state 6 gives 100.
        /// </summary>
        private static IDegPatternContract Create(string name, string id, string description, double[] values)
        {
            var dp = new DegradationPatternContract(new List<DegradationStateContract>
            {
                DegState(0, values[0], values[0], 100 - values[0] * 100),
                DegState(1, values[1], values[1], 100 - values[1] * 100),
                DegState(2, values[2], values[2], 100 - values[2] * 100),
                DegState(3, values[3], values[3], 100 - values[3] * 100),
                DegState(4, values[4], values[4], 100 - values[4] * 100),
                DegState(5, values[5], values[5], 100 - values[5] * 100),
                DegState(6, values[6], values[6], 100 - values[6] * 100)
            });
            dp.Name = name;
            dp.Description = description;
            dp.Oid = id;
            return dp;
        }

        /// <summary>
        /// Score is copied from hierarchy, and RulPercentage and SpPercentage both receive the same
        /// fraction.
        /// </summary>
        private static DegradationStateContract DegState(int hierarchy, double rulPercentage, double spPercentage, double ns)
        {
            return new DegradationStateContract
            {
                Hierarchy = hierarchy,
                Score = hierarchy,
                RulPercentage = rulPercentage,
                SpPercentage = spPercentage,
                Ns = ns
            };
        }
    }
}
