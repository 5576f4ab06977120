using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Practices.EnterpriseLibrary.Validation;





namespace Lorleno.Common.Toolkit.Validation
{
    /// <summary>
    ///   A validator for a single object.
    /// </summary>
    public class LorlenoObjectValidator : Validator
    {
        private readonly string targetRuleset;

        /// <summary>
        /// The parameterless form targets the empty ruleset, which runs every ruleset found on the
        /// object's type.
        /// </summary>
        public LorlenoObjectValidator() : this(string.Empty)
        {
            
        }

        /// <summary>
        ///   Initializes a new instance of the <see cref="LorlenoObjectValidator" /> class.
        /// </summary>
        public LorlenoObjectValidator(string targetRuleset)
            : base(null, null)
        {
            if(targetRuleset == null)
            {
                throw new ArgumentNullException("targetRuleset");
            }
            this.targetRuleset = targetRuleset;
        }

        /// <summary>
        ///   Gets the default message template.
        /// </summary>
        protected override string DefaultMessageTemplate
        {
            // No result is logged here. All messages come from the object's own rules.
            get { return null; }
        }

        internal string TargetRuleset
        {
            get { return this.targetRuleset; }
        }

        /// <summary>
        ///   Implements actual object validation logic.
        /// </summary>
        /// <param name = "objectToValidate">The object to validate.</param>
        /// <param name = "currentTarget">The object on the behalf on which validation is being performed.</param>
        /// <param name = "key">The key that identifies the source of <paramref name = "objectToValidate" />. May be <see langword = "null" />.</param>
        /// <param name="validationResults">Validation results to which any new results should be appended.</param>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "object",
            Justification = "Matching key is object")]
        protected override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            // A null object adds no results.
            if (objectToValidate == null)
                return;

            // An empty ruleset goes through the Validate() extension: every ruleset on the type
            // plus the "" ruleset, and each element if the object is IEnumerable. A named ruleset
            // runs only that ruleset.
            if (string.IsNullOrEmpty(this.TargetRuleset))
            {
                validationResults.AddAllResults(objectToValidate.Validate());
            }
            else
            {
                validationResults.AddAllResults(objectToValidate.Validate(this.TargetRuleset));
            }
        }
    }
}
