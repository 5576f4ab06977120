// Stand-in for Enterprise Library Validation: builds a validator from the attributes a type carries.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    public static class ValidationFactory
    {
        private static readonly Dictionary<Tuple<Type, string>, Validator> cache =
            new Dictionary<Tuple<Type, string>, Validator>();

        /// <summary>
        /// A validator that runs, for the given ruleset, the validator attributes on the type and on
        /// its properties and fields, and the [SelfValidation] methods of the classes marked
        /// [HasSelfValidation].
        /// </summary>
        public static Validator CreateValidatorFromAttributes(Type targetType, string ruleset)
        {
            if (targetType == null)
                throw new ArgumentNullException("targetType");
            ruleset = ruleset ?? string.Empty;
            var id = Tuple.Create(targetType, ruleset);
            lock (cache)
            {
                Validator validator;
                if (!cache.TryGetValue(id, out validator))
                {
                    validator = new AttributeValidator(targetType, ruleset);
                    cache.Add(id, validator);
                }
                return validator;
            }
        }

        private class AttributeValidator : Validator
        {
            /// <summary>
            /// This stub also reads non-public properties and fields and takes no validator
            /// attributes from methods, whereas Enterprise Library validates public instance
            /// members only, parameterless methods that return a value among them.
            /// </summary>
            private const BindingFlags Declared =
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

            private readonly List<Validator> typeValidators = new List<Validator>();
            private readonly List<KeyValuePair<MemberInfo, Validator>> memberValidators = new List<KeyValuePair<MemberInfo, Validator>>();
            private readonly List<MethodInfo> selfValidations = new List<MethodInfo>();

            public AttributeValidator(Type targetType, string ruleset)
                : base(null, null)
            {
                typeValidators.AddRange(createValidators(targetType, targetType, ruleset));

                var propertyNames = new HashSet<string>();
                var baseMethods = new HashSet<MethodInfo>();
                for (var type = targetType; type != null && type != typeof(object); type = type.BaseType)
                {
                    // The most derived declaration of a property stands for its overrides.
                    foreach (var property in type.GetProperties(Declared))
                    {
                        if (property.GetIndexParameters().Length > 0 || property.GetGetMethod(true) == null || !propertyNames.Add(property.Name))
                            continue;
                        foreach (var validator in createValidators(property, property.PropertyType, ruleset))
                            memberValidators.Add(new KeyValuePair<MemberInfo, Validator>(property, validator));
                    }
                    foreach (var field in type.GetFields(Declared))
                    {
                        foreach (var validator in createValidators(field, field.FieldType, ruleset))
                            memberValidators.Add(new KeyValuePair<MemberInfo, Validator>(field, validator));
                    }
                    if (!type.IsDefined(typeof(HasSelfValidationAttribute), false))
                        continue;
                    foreach (var method in type.GetMethods(Declared))
                    {
                        var rule = (SelfValidationAttribute)Attribute.GetCustomAttribute(method, typeof(SelfValidationAttribute), false);
                        var parameters = method.GetParameters();
                        if (rule == null || (rule.Ruleset ?? string.Empty) != ruleset || parameters.Length != 1
                            || parameters[0].ParameterType != typeof(ValidationResults)
                            || !baseMethods.Add(method.GetBaseDefinition()))
                            continue;
                        selfValidations.Add(method);
                    }
                }
            }

            private static IEnumerable<Validator> createValidators(MemberInfo member, Type valueType, string ruleset)
            {
                return Attribute.GetCustomAttributes(member, typeof(ValidatorAttribute), true)
                    .Cast<ValidatorAttribute>()
                    .Where(a => (a.Ruleset ?? string.Empty) == ruleset)
                    .Select(a => a.CreateValidator(valueType))
                    .ToList();
            }

            protected override string DefaultMessageTemplate
            {
                get { return null; }
            }

            protected internal override void DoValidate(object objectToValidate, object currentTarget, string key,
                ValidationResults validationResults)
            {
                if (objectToValidate == null)
                    return;
                foreach (var validator in typeValidators)
                    validator.DoValidate(objectToValidate, objectToValidate, null, validationResults);
                foreach (var pair in memberValidators)
                {
                    var property = pair.Key as PropertyInfo;
                    var value = property != null
                        ? property.GetValue(objectToValidate, null)
                        : ((FieldInfo)pair.Key).GetValue(objectToValidate);
                    pair.Value.DoValidate(value, objectToValidate, pair.Key.Name, validationResults);
                }
                foreach (var method in selfValidations)
                {
                    try
                    {
                        method.Invoke(objectToValidate, new object[] { validationResults });
                    }
                    catch (TargetInvocationException e)
                    {
                        throw e.InnerException ?? e;
                    }
                }
            }
        }
    }
}
