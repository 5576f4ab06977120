/*
 * Wraps one risk rating so it can be edited and validated in a grid. Each property reads or writes
 * straight through to the wrapped IRiskRating. Self-validation methods check the label, Min and
 * Max against the sibling ratings reached through the rating's Parent. Each check uses a ruleset
 * named after its property, so one field can be validated on its own.
 */
using System;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.AdvancedSetup.RiskRating
{
    /// <summary>
    /// Lets the validation framework run the methods marked with SelfValidation below.
    /// </summary>
    [HasSelfValidation]
    public class RiskRatingRecord : BaseBusinessObject
    {
        private readonly IRiskRating _rating;

        public RiskRatingRecord(IRiskRating rating)
        {
            _rating = rating;
        }

        /// <summary>
        /// The placeholders {3} and {5} stand for the lower and upper bounds, so the message reads
        /// "Value must be between 1 and 10".
        /// </summary>
        [RangeValidator(1, RangeBoundaryType.Inclusive
            , 10, RangeBoundaryType.Inclusive, MessageTemplate = "Value must be between {3} and {5}", Ruleset = Properties.Hierarchy)]
        public int Hierarchy
        {
            // Read-only. Hierarchy is the rating's position and also how the checks below tell
            // this rating from its siblings.
            get { return _rating.Hierarchy; }
        }

        public string RatingLabel
        {
            get { return _rating.RatingLabel; }
            set { _rating.RatingLabel = value; }
        }

        public int Min
        {
            get { return _rating.Min; }
            set { _rating.Min = value; }
        }

        public int Max
        {
            get { return _rating.Max; }
            set { _rating.Max = value; }
        }

        public IRiskRating Root
        {
            get { return _rating; }
        }

        [SelfValidation(Ruleset = Properties.RatingLabel)]
        protected void CheckUniqueRatingLabel(ValidationResults results)
        {
            // Only the first failing rule is reported: an empty label, then a label over 100
            // characters, then a duplicate.
            if (string.IsNullOrEmpty(RatingLabel))
            {
                results.AddResult(new ValidationResult("The label cannot be empty", this, Properties.RatingLabel, null, null));
                return;
            }

            if (RatingLabel.Length > 100)
            {
                results.AddResult(new ValidationResult("The label cannot exceed 100 characters.", this, Properties.RatingLabel, null, null));
                return;
            }

            // The comparison ignores case, and siblings with the same Hierarchy are skipped.
            // Example: "High" at hierarchy 3 fails when "high" already exists at hierarchy 2.
            if (_rating.Parent.RiskRatings.Any(rr => rr.RatingLabel.ToLower() == RatingLabel.ToLower() && rr.Hierarchy != Hierarchy))
            {
                results.AddResult(new ValidationResult("The label should be a unique value.", this, Properties.RatingLabel, null, null));
            }
        }

        [SelfValidation(Ruleset = Properties.Min)]
        protected void CheckMin(ValidationResults results)
        {
            if (Min < 0)
            {
                results.AddResult(new ValidationResult("Min has to be a positive whole number.", this, Properties.Min, null, null));
                return;
            }

            // The first rating has no predecessor. For the others, any lower rating whose Max is
            // above this Min fails the check. Example: with a previous Max of 5, a Min of 5 passes
            // and a Min of 4 fails.
            if (Hierarchy > 1 && _rating.Parent.RiskRatings.Any(rr => rr.Max > Min && rr.Hierarchy < Hierarchy))
            {
                results.AddResult(new ValidationResult("Min cannot be lower than previous Max Values.", this, Properties.Min, null, null));
            }
        }

        [SelfValidation(Ruleset = Properties.Max)]
        protected void CheckMax(ValidationResults results)
        {
            // Max equal to Min is allowed, so a rating can cover a single value.
            if(Max < Min)
                results.AddResult(new ValidationResult("Max cannot be lower than Min.", this, Properties.Max, null, null));
        }

        /// <summary>
        /// Declared with new to hide an inherited member of the same name. The constants name both
        /// the properties and the rulesets.
        /// </summary>
        public new struct Properties
        {
            public const string Hierarchy = "Hierarchy";
            public const string RatingLabel = "RatingLabel";
            public const string Min = "Min";
            public const string Max = "Max";
        }
    }
}
