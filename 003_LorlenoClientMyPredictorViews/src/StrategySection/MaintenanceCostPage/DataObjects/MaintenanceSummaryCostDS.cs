/*
 * Holds per-column totals of maintenance cost as plain values, filled by CreateSummaryDS of the
 * page data. Unlike the row records, these are copies with no link to the conditions, so they go
 * stale if costs change after creation.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.MaintenanceCostPage.DataObjects
{
    public class MaintenanceSummaryCostDS : BaseBusinessObject, IMaintenanceSummaryCostDS
    {
        /// <summary>
        /// Column names. Each also names the ruleset under which that property's range check runs.
        /// </summary>
        public struct Properties
        {
            public const string SCORE0 = "Score0";
            public const string SCORE1 = "Score1";
            public const string SCORE2 = "Score2";
            public const string SCORE3 = "Score3";
            public const string SCORE4 = "Score4";
            public const string SCORE5 = "Score5";
            public const string SCOREEOF = "EndOfLife";
        }

        /// <summary>
        /// The lower bound 0 is inclusive and the upper bound is ignored, so zero or any positive
        /// total passes and a negative total fails. Each property has the same check under its own
        /// ruleset.
        /// </summary>
        [RangeValidator(0d, RangeBoundaryType.Inclusive, 0d, RangeBoundaryType.Ignore, MessageTemplate = "Value must be bigger than or equal to {3}", Ruleset = "Score0")]
        public double Score0 { get; set; }

        [RangeValidator(0d, RangeBoundaryType.Inclusive, 0d, RangeBoundaryType.Ignore, MessageTemplate = "Value must be bigger than or equal to {3}", Ruleset = "Score1")]
        public double Score1 { get; set; }

        [RangeValidator(0d, RangeBoundaryType.Inclusive, 0d, RangeBoundaryType.Ignore, MessageTemplate = "Value must be bigger than or equal to {3}", Ruleset = "Score2")]
        public double Score2 { get; set; }

        [RangeValidator(0d, RangeBoundaryType.Inclusive, 0d, RangeBoundaryType.Ignore, MessageTemplate = "Value must be bigger than or equal to {3}", Ruleset = "Score3")]
        public double Score3 { get; set; }

        [RangeValidator(0d, RangeBoundaryType.Inclusive, 0d, RangeBoundaryType.Ignore, MessageTemplate = "Value must be bigger than or equal to {3}", Ruleset = "Score4")]
        public double Score4 { get; set; }

        [RangeValidator(0d, RangeBoundaryType.Inclusive, 0d, RangeBoundaryType.Ignore, MessageTemplate = "Value must be bigger than or equal to {3}", Ruleset = "Score5")]
        public double Score5 { get; set; }

        [RangeValidator(0d, RangeBoundaryType.Inclusive, 0d, RangeBoundaryType.Ignore, MessageTemplate = "Value must be bigger than or equal to {3}", Ruleset = "EndOfLife")]
        public double EndOfLife { get; set; }
    }
}
