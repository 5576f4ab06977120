using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;


namespace Lorleno.Common.Toolkit.Validation
{
    /// <summary>
    ///   Custom validator attribute for managing validation settings.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field |
                    AttributeTargets.Parameter | AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public class LorlenoObjectCollectionValidatorAttribute : ValidatorAttribute
    {
        private readonly string targetRuleset;

        /// <summary>
        /// The parameterless form targets the empty ruleset, meaning every ruleset on each element.
        /// </summary>
        public LorlenoObjectCollectionValidatorAttribute() : this(string.Empty)
        {

        }

        /// <summary>
        ///   Initializes a new instance of the <see cref = "LorlenoObjectCollectionValidatorAttribute" /> class with the
        ///   ruleset targeted to.
        /// </summary>
        /// <param name = "targetRuleset">Ruleset targeted to</param>
        public LorlenoObjectCollectionValidatorAttribute(string targetRuleset)
        {
            // Null fails when the attribute instance is built, which happens when the attribute is
            // read through reflection.
            if(targetRuleset == null)
            {
                throw new ArgumentNullException("targetRuleset");
            }

            this.targetRuleset = targetRuleset;
        }

        /// <summary>
        ///   Creates the Validator instance for this validator attribute object.
        /// </summary>
        /// <param name = "targetType">The target type in which the validator will be used.</param>
        /// <returns>A Validator instance that will active the LorlenoObjectCollectionValidator methods.</returns>
        protected override Validator DoCreateValidator(Type targetType)
        {
            // Each call builds a fresh validator carrying the stored ruleset. The target type is
            // not used.
            return new LorlenoObjectCollectionValidator(this.targetRuleset);
        }
    }
}
