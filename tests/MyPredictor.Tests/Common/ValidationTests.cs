/*
 * Defines BudgetRecord, a business object with Enterprise Library validation attributes each in a
 * ruleset named after its property, a Max-against-Min self-validation and a validated child list,
 * and checks how BaseBusinessObject reports their results. The indexer gives one property's first
 * message, Error gives a count of all errors, GenerateValidationStrings lists them as "Property -
 * message", Validate(ruleset) runs one ruleset only, and GetPropertyError fills a DevExpress
 * ErrorInfo. UnmarkedRecord shows that self-validation needs the class attribute; BudgetRecord
 * also serves as the bound record of the error manager tests.
 */
using System.Collections.Generic;
using System.Linq;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NUnit.Framework;
using DevExpress.XtraEditors.DXErrorProvider;

namespace MyPredictor.Tests.Common
{
    /// <summary>
    /// A record shaped like the program's grid and page models: rules on its properties, each in the
    /// ruleset named after the property, a self-validation rule and a validated child list.
    /// </summary>
    [HasSelfValidation]
    public class BudgetRecord : BaseBusinessObject
    {
        /// <summary>
        /// At least 1 character, no upper bound: both "" and null fail, as the tests show.
        /// </summary>
        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, Ruleset = "Name", MessageTemplate = VABErrors.NOT_BLANK)]
        public string Name { get; set; }

        /// <summary>
        /// Both ends are included: 1 and 100 pass, while 0, 100.5 and 101 fail.
        /// </summary>
        [RangeValidator(1, RangeBoundaryType.Inclusive, 100, RangeBoundaryType.Inclusive, Ruleset = "Weight", MessageTemplate = VABErrors.BETWEEN)]
        public double Weight { get; set; }

        /// <summary>
        /// Strictly above 0 with no upper bound; NaN also fails, since it compares as neither above
        /// nor equal to 0.
        /// </summary>
        [RangeValidator(0d, RangeBoundaryType.Exclusive, 0d, RangeBoundaryType.Ignore, Ruleset = "Rate", MessageTemplate = "Must be positive")]
        public double Rate { get; set; }

        [NotNullValidator(Ruleset = "Owner", MessageTemplate = VABErrors.NOT_NULL)]
        public object Owner { get; set; }

        /// <summary>
        /// Each child is validated and its errors count towards the parent; in the test below a
        /// null element adds no error to the count.
        /// </summary>
        [LorlenoObjectCollectionValidator]
        public List<BudgetRecord> Items { get; private set; }

        /// <summary>
        /// Min and Max carry no attributes; CheckMax is the only rule that reads them.
        /// </summary>
        public double Min { get; set; }

        public double Max { get; set; }

        /// <summary>
        /// The defaults pass every rule, so each test changes only the values it probes.
        /// </summary>
        public BudgetRecord()
        {
            Name = "Roads";
            Weight = 50;
            Rate = 1;
            Owner = new object();
            Items = new List<BudgetRecord>();
        }

        [SelfValidation(Ruleset = "Max")]
        protected void CheckMax(ValidationResults results)
        {
            // Equal values pass; only a Max strictly below Min fails.
            if (Max < Min)
                results.AddResult(new ValidationResult("Can not be below the minimum", this, "Max", null, null));
        }
    }

    /// <summary>The same self-validation method on a class without [HasSelfValidation].</summary>
    public class UnmarkedRecord : BaseBusinessObject
    {
        /// <summary>
        /// Without [HasSelfValidation] on the class this method is not run, so its unconditional
        /// error never appears.
        /// </summary>
        [SelfValidation(Ruleset = "Max")]
        protected void CheckMax(ValidationResults results)
        {
            results.AddResult(new ValidationResult("always", this, "Max", null, null));
        }
    }

    [TestFixture]
    public class ValidationTests
    {
        [Test]
        public void AValidRecordHasNoErrors()
        {
            var record = new BudgetRecord();
            record.Items.Add(new BudgetRecord());

            Assert.That(record.IsValid, Is.True);
            Assert.That(record.Error, Is.Empty);
            // A property without errors gives an empty string, not null.
            Assert.That(record["Name"], Is.Empty);
        }

        [Test]
        public void ACellShowsTheFirstMessageOfItsPropertyRuleset()
        {
            var record = new BudgetRecord { Name = "", Weight = 0 };

            Assert.That(record["Name"], Is.EqualTo("Can not be empty"));
            Assert.That(record["Weight"], Is.EqualTo("Value must be between 1 and 100"));
            // Rate keeps its default of 1 and passes.
            Assert.That(record["Rate"], Is.Empty);
        }

        [Test]
        public void TheRecordErrorCountsEveryRulesetAndTheChildren()
        {
            // Name, Owner and Max give one error each and the child's Weight of 101 counts twice,
            // so 3 + 2 = 5.
            var record = new BudgetRecord { Name = null, Owner = null, Min = 5, Max = 2 };
            record.Items.Add(new BudgetRecord { Weight = 101 });
            record.Items.Add(null);

            Assert.That(record.IsValid, Is.False);
            // The child list's rule is in the "" ruleset, which Validate() runs twice, so its
            // error counts twice; the listed strings drop the repeat.
            Assert.That(record.Error, Is.EqualTo("There are 5 error(s)"));
            Assert.That(record.GenerateValidationStrings(), Is.EquivalentTo(new[]
            {
                "Name - Can not be empty",
                "Owner - Can not be null",
                "Max - Can not be below the minimum",
                "Weight - Value must be between 1 and 100"
            }));
        }

        [Test]
        public void RangeBoundsFollowTheirBoundaryTypes()
        {
            Assert.That(new BudgetRecord { Weight = 1 }["Weight"], Is.Empty, "inclusive lower bound");
            Assert.That(new BudgetRecord { Weight = 100 }["Weight"], Is.Empty, "inclusive upper bound");
            Assert.That(new BudgetRecord { Weight = 100.5 }["Weight"], Is.Not.Empty);
            // The excluded lower bound makes 0 itself fail.
            Assert.That(new BudgetRecord { Rate = 0 }["Rate"], Is.EqualTo("Must be positive"), "exclusive lower bound");
            Assert.That(new BudgetRecord { Rate = 1e12 }["Rate"], Is.Empty, "ignored upper bound");
            Assert.That(new BudgetRecord { Rate = double.NaN }["Rate"], Is.Not.Empty);
        }

        [Test]
        public void APropertyRulesetRunsOnlyItsOwnRules()
        {
            var record = new BudgetRecord { Name = "", Min = 5, Max = 2 };

            // Only the Max ruleset runs, so the empty Name is not reported.
            var results = record.Validate("Max");

            Assert.That(results.Select(r => r.Key), Is.EqualTo(new[] { "Max" }));
            // The result's Target is the record itself, because CheckMax passes this.
            Assert.That(results.First().Target, Is.SameAs(record));
        }

        [Test]
        public void SelfValidationRunsOnlyOnClassesMarkedForIt()
        {
            Assert.That(new UnmarkedRecord().IsValid, Is.True);
        }

        [Test]
        public void TheCollectionValidatorRefusesASingleObject()
        {
            var validator = new LorlenoObjectCollectionValidator();

            Assert.That(validator.Validate(new List<BudgetRecord>()).IsValid, Is.True);
            // A target that is not a collection throws ArgumentNullException instead of producing
            // a result.
            Assert.Throws<System.ArgumentNullException>(() => validator.Validate(new BudgetRecord()));
        }

        [Test]
        public void EditorsGetTheCellErrorAsCritical()
        {
            var info = new ErrorInfo();

            // GetPropertyError fills the ErrorInfo passed in, in place.
            new BudgetRecord { Name = "" }.GetPropertyError("Name", info);

            Assert.That(info.ErrorText, Is.EqualTo("Can not be empty"));
            Assert.That(info.ErrorType, Is.EqualTo(ErrorType.Critical));
        }
    }
}
