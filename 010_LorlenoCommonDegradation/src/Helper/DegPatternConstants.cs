using System.Linq;

namespace Lorleno.Common.Degradation.Helper
{
    /// <summary>
    /// Constants in degradation pattern.
    /// </summary>
    public static class DegPatternConstants
    {
        /// <summary>
        /// Ensures list have at least 2 items.
        /// </summary>
        public const string MustHaveAtLeastTwoStatesError = "There should be at least 2 states.";

        /// <summary>
        /// Ensures states in an item are in order.
        /// E.g State 1 > State 2 > State 3.
        /// </summary>
        public const string MustHaveDifferentValuesError = "Invalid state setup. Previous state % must be greater than next state value.";

        /// <summary>
        /// Score already exist when trying to add one to the list.
        /// </summary>
        public const string ScoreAlreadyExistError = "Condition score {0} already exist";

        /// <summary>
        /// Score not found when trying to remove one from the list.
        /// </summary>
        public const string ScoreNotFoundError = "Condition score {0} not found";

        /// <summary>
        /// Ensure target worst drivable value is less than or equal to replacement value.
        /// </summary>
        public const string TargetWdvMustNotExceedRvError = "Target Wdv must be less than or equal to replacement value";

        /// <summary>
        /// Ensure target worst drivable value is greater than or equal to residual value.
        /// </summary>
        public const string TargetWdvMustNotLessThanResidualError = "Target Wdv must be greater than or equal to residual value";

        /// <summary>
        /// Invalid deterioration pattern.
        /// </summary>
        public const string InvalidDegPatternError = "Invalid degradation pattern";
    }
}
