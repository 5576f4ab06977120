/*
 * Holds the pricing inputs as validated properties. Each settable value carries a range check with
 * an inclusive lower bound and an ignored upper bound, so only a minimum applies. Each check sits
 * in its own ruleset named after its property, so one field can be validated on its own. The total
 * cost is derived from the two funding amounts rather than entered.
 */
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.ReportView.Components.PricingForm
{
    public class PricingFormModel : BaseBusinessObject
    {
        /// <summary>
        /// The string values are the property names, used where a property must be named as text.
        /// </summary>
        public struct Properties {
            public const string INTERNAL_FUNDING = "InternalFunding";
            public const string EXTERNAL_LOAN = "ExternalLoan";
            public const string TOTAL_COST = "ATotalCost";
            public const string ANNUAL_OPERATION = "AnnualOperation";
            public const string FINDING_PERIOD = "InternalFundingPeriod";
            public const string LOAD_TERM = "ExternalLoadTerm";
            public const string TOTAL_PROPERTIES = "TotalProperties";
        }
 
         /// <summary>
         /// The {3} placeholder in the message is filled with the lower bound, here 0, so a
         /// negative amount is rejected.
         /// </summary>
         [RangeValidator(0d, RangeBoundaryType.Inclusive,
            0d, RangeBoundaryType.Ignore, MessageTemplate = "Value must be bigger than or equal to {3}", Ruleset = "InternalFunding")]
        public double InternalFunding { get; set; }

        [RangeValidator(0d, RangeBoundaryType.Inclusive,
            0d, RangeBoundaryType.Ignore, MessageTemplate = "Value must be bigger than or equal to {3}", Ruleset = "ExternalLoan")]
        public double ExternalLoan { get; set; }

        /// <summary>
        /// Computed on every read, not stored; for example InternalFunding 1000 and ExternalLoan
        /// 500 give 1500. It has no validator of its own.
        /// </summary>
        public double ATotalCost
        {
            get {
                return InternalFunding + ExternalLoan;
            }
        }

        [RangeValidator(0d, RangeBoundaryType.Inclusive,
            0d, RangeBoundaryType.Ignore, MessageTemplate = "Value must be bigger than or equal to {3}", Ruleset = "AnnualOperation")]
        public double AnnualOperation { get; set; }

        [RangeValidator(0, RangeBoundaryType.Inclusive,
            0, RangeBoundaryType.Ignore, MessageTemplate = "Value must be bigger than or equal to {3}", Ruleset = "InternalFundingPeriod")]
        public int InternalFundingPeriod { get; set; }

        [RangeValidator(0, RangeBoundaryType.Inclusive,
            0, RangeBoundaryType.Ignore, MessageTemplate = "Value must be bigger than or equal to {3}", Ruleset = "ExternalLoadTerm")]
        public int ExternalLoadTerm { get; set; }

        /// <summary>
        /// Only this range starts at 1, so a count of zero fails while every other field accepts
        /// zero.
        /// </summary>
        [RangeValidator(1, RangeBoundaryType.Inclusive,
            0, RangeBoundaryType.Ignore, MessageTemplate = "Value must be bigger than or equal to {3}", Ruleset = "TotalProperties")]
        public int TotalProperties { get; set; }
    }
}
