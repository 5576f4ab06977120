using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;




namespace Lorleno.Common.Toolkit.Validation
{
    /// <summary>
    ///   Object validation helper class.
    /// </summary>
    public static class ValidationExtensions
    {
        #region validate

        /// <summary>
        ///   Performs data validation on an object based on class defined by its own type and any baseclass.
        /// </summary>
        public static ValidationResults Validate(this object obj)
        {
            // The no-op callback keeps a single validation path.
            Action<object> logic = delegate(object objectToValidate) {};
            return Validate(obj, logic);
        }

        /// <summary>
        ///   Gets the number of validation rules in this object. This function will validate each element of an
        ///   IEnumerable object separately and count the total number of rules.
        /// </summary>
        public static int NumberOfValidationRules(this object obj)
        {
            // For a single object this counts the distinct ruleset names on its type, not
            // individual rules. For an IEnumerable it sums over the elements, and a string counts
            // per character.
            var Count = 0;

            if (obj is IEnumerable)
            {
                foreach (var item in obj as IEnumerable)
                {
                    Count += item.NumberOfValidationRules();
                }
            }
            else
            {
                Count = obj.getRulesets().Count();
            }

            return Count;
        }

        /// <summary>
        ///   Performs data validation on an object based on class defined by its own type and any baseclass. If obj is
        ///   <code>IEnumerable</code> this function will validate each element
        /// </summary>
        public static ValidationResults Validate(this object obj, Action<object> onGroupValidate)
        {
            var toReturn = new ValidationResults();

            // basically this is a simple type IEnumerable conversion right here
            if (obj is IEnumerable)
            {
                // Nested collections recurse, and all results are flattened into one list. A
                // string is enumerated by character.
                foreach (var item in obj as IEnumerable)
                {
                    toReturn.AddAllResults(item.Validate(onGroupValidate));
                }
            }
            else
            {
                // The callback runs once per ruleset, before that ruleset is validated. An object
                // whose type has no rulesets never triggers it. Attributes without a Ruleset
                // contribute "" here, so "" results can appear twice in the returned list.
                foreach (var ruleset in obj.getRulesets())
                {
                    var validator = obj.getValidator(ruleset);
                    onGroupValidate(obj);
                    toReturn.AddAllResults(validator.Validate(obj));
                }

                // SelfValidation uses the "" ruleset. We also want to run them, so...
                toReturn.AddAllResults(obj.getValidator(string.Empty).Validate(obj));
            }

            return toReturn;
        }

        /// <summary>
        /// Generates the validation strings for an object
        /// </summary>
        /// <param name="target">The target object</param>
        /// <returns>A list of human-readable strings representing each validation error.</returns>
        public static IEnumerable<string> GenerateValidationStrings(this object target)
        {
            Action<object> logic = delegate(object objectToValidate) { };
            return GenerateValidationStrings(target, logic);
        }
        /// <summary>
        /// Generates the validation strings for an object
        /// </summary>
        /// <param name="target">The target object</param>
        /// <param name="onGroupValidate">An action to execute before validation on the object is executed</param>
        /// <returns>A list of human-readable strings representing each validation error.</returns>
        public static IEnumerable<string> GenerateValidationStrings(this object target, Action<object> onGroupValidate)
        {
            var results = target.Validate(onGroupValidate);
            // A valid object yields an empty list, never null.
            if (results == null || results.IsValid)
                return new List<string>();
            // The dictionary is only a set that drops repeated texts, for example duplicates from
            // the "" ruleset running twice. Its values are unused.
            var map = new Dictionary<string, bool>();
            foreach (var result in results)
                getWarningString(result, map);
            return map.Keys;
        }
        private static void getWarningString(ValidationResult result, IDictionary<string, bool> map)
        {
            // For example, key "Name" with message "Can not be empty" gives "Name - Can not be
            // empty". A null key gives " - Can not be empty".
            var error = result.Key + " - " + result.Message;
            if(!map.ContainsKey(error))
                map.Add(error, true);
            // Nested results are flattened into the same list as their parent.
            if (result.NestedValidationResults != null)
            {
                foreach (var res in result.NestedValidationResults)
                    getWarningString(res, map);
            }
        } 
                
        /// <summary>
        ///   Performs validation on a specific property of an object, based on the name of the property.
        /// </summary>
        public static ValidationResults Validate(this object obj, string propertyName)
        {
            // The name is handed to ValidationFactory as a ruleset, so only rules tagged with that
            // ruleset run.
            var itemValidator = obj.getValidator(propertyName);
            var validationResults = itemValidator.Validate(obj);
            return validationResults;
        }
        #endregion

        #region Helper methods

        private static Validator getValidator(this object obj, string ruleset)
        {
            return ValidationFactory.CreateValidatorFromAttributes(obj.GetType(), ruleset);
        }

        private static IEnumerable<string> getRulesets(this object obj)
        {
            return RulesetsHelper.GetRulesets(obj.GetType());
        }

        private static class RulesetsHelper
        {
            #region Constants

            private const string RULESET_PROPERTY = "Ruleset";

            #endregion

            /// <summary>
            /// Filled once per type and kept for the life of the process.
            /// </summary>
            private static readonly Dictionary<Type, IEnumerable<string>> innerDictionary =
                new Dictionary<Type, IEnumerable<string>>();

            private static readonly Type[] validatorTypes = new[]
            {
                typeof (BaseValidationAttribute),
                typeof (SelfValidationAttribute)
            };

            public static IEnumerable<string> GetRulesets(Type objectType)
            {
                if (innerDictionary.ContainsKey(objectType))
                {
                    return innerDictionary[objectType];
                }
                var rulesets = createRulesets(objectType);
                innerDictionary.Add(objectType, rulesets);
                return rulesets;
            }

            private static IEnumerable<string> createRulesets(Type type)
            {
                // Public and non-public instance members are scanned. Static members are not, and
                // inherited attributes are included.
                var members = type.GetMembers(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
                var toReturn = new HashSet<string>();
                foreach (var member in members)
                {
                    foreach (var attributeType in validatorTypes)
                    {
                        foreach (
                            Attribute attr in
                                Attribute.GetCustomAttributes(member, attributeType, true))
                        {
                            // The Ruleset value is read through reflection on the base attribute
                            // type. The HashSet collapses repeats, and attributes left at the
                            // default add "".
                            toReturn.Add(attributeType.GetProperty(RULESET_PROPERTY).GetValue(attr, null).ToString());
                        }
                    }
                }
                return toReturn;
            }
        }

        #endregion
    }
}
