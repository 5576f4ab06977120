using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;



namespace Lorleno.Common.Toolkit.Validation
{
    /// <summary>
    ///   Custom validator attribute for an LORLENO object.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field |
                    AttributeTargets.Parameter, AllowMultiple = true, Inherited = false)]
    public class LorlenoObjectValidatorAttribute : ValidatorAttribute
    {
        private readonly string targetRuleset;

        /// <summary>
        /// The parameterless form targets the empty ruleset, meaning every ruleset on the validated
        /// object.
        /// </summary>
        public LorlenoObjectValidatorAttribute() : this(string.Empty)
        {

        }

        /// <summary>
        ///   Initializes a new instance of the <see cref = "LorlenoObjectValidatorAttribute" /> class with the
        ///   ruleset targeted to.
        /// </summary>
        /// <param name = "targetRuleset">Ruleset targeted to</param>
        public LorlenoObjectValidatorAttribute(string targetRuleset)
        {
            // Null fails when the attribute instance is built from reflection. Use an empty string
            // for "all rulesets".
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
        /// <returns>A Validator instance that will active the LorlenoObjectValidator methods.</returns>
        protected override Validator DoCreateValidator(Type targetType)
        {
            // Each call builds a fresh validator with the stored ruleset. The target type is
            // ignored.
            return new LorlenoObjectValidator(this.targetRuleset);
        }
    }
}
