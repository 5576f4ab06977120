using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Practices.EnterpriseLibrary.Validation;




namespace Lorleno.Common.Toolkit.Validation
{
    /// <summary>
    ///   A validator for a list of objects.
    /// </summary>
    public class LorlenoObjectCollectionValidator : Validator
    {
        private readonly string targetRuleset;

        /// <summary>
        /// The parameterless form targets the empty ruleset, so each element is checked against
        /// every ruleset found on its type.
        /// </summary>
        public LorlenoObjectCollectionValidator() : this(string.Empty)
        {
            
        }

        /// <summary>
        ///   Initializes a new instance of the <see cref="LorlenoObjectCollectionValidator"/> class with targeted ruleset
        /// </summary>
        /// <param name = "targetRuleset">ruleset that targeted to</param>
        public LorlenoObjectCollectionValidator(string targetRuleset)
            : base(null, null)
        {
            // Null is rejected. An empty string is the valid "no specific ruleset" value.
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
            // This validator never logs a result of its own. Every message comes from the element
            // validators.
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
            // A null collection adds no results instead of failing.
            if (objectToValidate == null)
            {
                return;
            }

            var collection = objectToValidate as IEnumerable;
            // Anything that is not IEnumerable throws rather than being validated as a single
            // object.
            if (collection == null)
            {
                throw new ArgumentNullException("objectToValidate", "Object is not enumerable");
            }

            // One validator serves every element, and all element results go into the same list,
            // so a result is not tied to the element's position.
            var objectValidator = new LorlenoObjectValidator(this.TargetRuleset);
            foreach (var target in collection)
            {
                // Null elements are skipped silently.
                if (target == null)
                {
                    continue;
                }
                objectValidator.Validate(target, validationResults);
            }
        }
    }
}
