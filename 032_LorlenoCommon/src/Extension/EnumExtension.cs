/*
 * Turns enum members into readable labels. A label is either the member name with underscores
 * changed to spaces, or the text of its DescriptionAttribute when the member has one. The two
 * generic methods walk the enum's static fields, which are its declared members. They parse each
 * field name back to a value and fill a dictionary through the shared description lookup.
 */
using Lorleno.Common.CException;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace Lorleno.Common.Extension
{
    public static class EnumExtension
    {
        public static string GetDisplayName(this Enum input)
        {
            // The value must equal a declared member. Example: a member named Very_High yields
            // "Very High".
            return Enum.GetName(input.GetType(), input).Replace('_', ' ');
        }

        public static Dictionary<TEnum, string> SortByDeclarationOrder<TEnum>()
            where TEnum : struct, IConvertible
        {
            if (!typeof(TEnum).IsEnum)
            {
                throw new ArgumentException("Not Enum type");
            }

            // MetadataToken follows declaration order, so the dictionary is filled in source order
            // rather than by numeric value.
            var selectionCriterion =
                typeof(TEnum).GetFields().Where(f => f.IsStatic).OrderBy(fi => fi.MetadataToken);

            Dictionary<TEnum, string> result = new Dictionary<TEnum, string>();
            foreach (var field in selectionCriterion)
            {
                TEnum enumVal;
                // The parse result is not checked, because each field name comes from the enum
                // itself. Members that share one underlying value map to the same key, so the Add
                // below throws ArgumentException.
                Enum.TryParse(field.Name, true, out enumVal);
                string enumString = getDescriptionAttribute(field, enumVal.ToString());
                result.Add(enumVal, enumString);
            }

            return result;
        }

        public static Dictionary<string, TEnum> GetAllLowerCaseDescription<TEnum>()
            where TEnum : struct, IConvertible
        {
            if (!typeof(TEnum).IsEnum)
            {
                throw new ArgumentException("Not Enum type");
            }

            var selectionCriterion =
                typeof(TEnum).GetFields().Where(f => f.IsStatic);

            Dictionary<string, TEnum> result = new Dictionary<string, TEnum>();
            foreach (var field in selectionCriterion)
            {
                TEnum enumVal;
                Enum.TryParse(field.Name, true, out enumVal);
                string enumString = getDescriptionAttribute(field, enumVal.ToString());
                // Keys are lowercased descriptions, so two members whose descriptions differ only
                // in case make Add throw ArgumentException.
                result.Add(enumString.ToLowerInvariant(), enumVal);
            }

            return result;
        }

        public static string GetDescription(this Enum enumObj)
        {
            return getDescriptionAttribute(enumObj.GetType().GetField(enumObj.ToString()), enumObj.ToString());
        }

        private static string getDescriptionAttribute(FieldInfo field, string enumString)
        {
            var descAttribute =
                Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) as
                    DescriptionAttribute;
            // When the field has no DescriptionAttribute, the caller's text is returned unchanged.
            if (descAttribute != null) return descAttribute.Description;
            return enumString;
        }
    }
}
