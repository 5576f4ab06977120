/*
 * Holds seven user-cost values, one per score level 0 to 5 plus end of life, each required to be
 * zero or more. Unlike the per-strategy record, these values live in this object and are tied to
 * no condition. Each range check runs only under its own ruleset, named by a constant in
 * Properties, so one field can be checked without the others.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorleno.Common.Toolkit.Validation;
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.MyPredictor.Component.ToolTip;
using Lorleno.Common.Info;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.UserCostPage.DataObjects
{
    public class UserSummaryCostDS : BaseBusinessObject, IUserSummaryCostDS
    {
        /// <summary>
        /// The lower bound 0 is inclusive and the upper bound is ignored, so 0 and 12.5 pass while
        /// -0.01 fails; {3} in the message is filled with the lower bound, 0.
        /// </summary>
        [RangeValidator(0, RangeBoundaryType.Inclusive, 0d, RangeBoundaryType.Ignore, MessageTemplate = "Value must be bigger than or equal to {3}", Ruleset = Properties.SCORE0)]
        public double Score0 { get; set; }

        [RangeValidator(0, RangeBoundaryType.Inclusive, 0d, RangeBoundaryType.Ignore, MessageTemplate = "Value must be bigger than or equal to {3}", Ruleset = Properties.SCORE1)]
        public double Score1 { get; set; }

        [RangeValidator(0, RangeBoundaryType.Inclusive, 0d, RangeBoundaryType.Ignore, MessageTemplate = "Value must be bigger than or equal to {3}", Ruleset = Properties.SCORE2)]
        public double Score2 { get; set; }

        [RangeValidator(0, RangeBoundaryType.Inclusive, 0d, RangeBoundaryType.Ignore, MessageTemplate = "Value must be bigger than or equal to {3}", Ruleset = Properties.SCORE3)]
        public double Score3 { get; set; }

        [RangeValidator(0, RangeBoundaryType.Inclusive, 0d, RangeBoundaryType.Ignore, MessageTemplate = "Value must be bigger than or equal to {3}", Ruleset = Properties.SCORE4)]
        public double Score4 { get; set; }

        [RangeValidator(0, RangeBoundaryType.Inclusive, 0d, RangeBoundaryType.Ignore, MessageTemplate = "Value must be bigger than or equal to {3}", Ruleset = Properties.SCORE5)]
        public double Score5 { get; set; }

        [RangeValidator(0, RangeBoundaryType.Inclusive, 0d, RangeBoundaryType.Ignore, MessageTemplate = "Value must be bigger than or equal to {3}", Ruleset = Properties.SCOREEOF)]
        public double EndOfLife { get; set; }


        /// <summary>
        /// The same strings as in the record class's Properties, each equal to its property name so
        /// a ruleset and a property name line up.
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

        public UserSummaryCostDS()
        {
        }
    }
}
