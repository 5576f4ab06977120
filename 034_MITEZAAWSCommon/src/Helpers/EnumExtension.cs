/*
 * Reflection helpers that turn enum values into text and back. They read the member's name, its
 * EnumMemberAttribute value or its DescriptionAttribute text, and fall back to the plain name when
 * the attribute is absent. GetSortedMembers builds a value-to-text map in declaration order.
 * TryParseEnumMember maps text back to a value by EnumMember values only.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.Serialization;

namespace MITEZA.AWS.Common.Helpers
{
    public static class EnumExtension
    {
        /// <summary>
        /// The struct constraint still admits types such as int, so the IsEnum check rejects them
        /// at run time with ArgumentException. A member named Funding gives "funding".
        /// </summary>
        public static string ToLowerString<T>(this T enumValue)
            where T : struct
        {
            if (!enumValue.GetType().IsEnum)
            {
                throw new ArgumentException("enumValue must be of Enum type", nameof(enumValue));
            }

            return enumValue.ToString().ToLowerInvariant();
        }

        /// <summary>
        /// When the value matches no declared member, for example a cast number such as 999,
        /// GetMember finds nothing and the method returns ToString's "999".
        /// </summary>
        public static string GetEnumMember<T>(this T enumVal)
        {
            var memInfo = typeof(T).GetMember(enumVal.ToString());

            var attr = memInfo?.FirstOrDefault()?.GetCustomAttributes(false).OfType<EnumMemberAttribute>().FirstOrDefault();

            return (attr != null ? attr.Value : enumVal.ToString());

        }

        public static Dictionary<TEnum, string> GetSortedMembers<TEnum>()
            where TEnum : struct, IConvertible
        {
            if (!typeof(TEnum).IsEnum)
            {
                throw new ArgumentException("Not Enum type");
            }

            var dict = new Dictionary<TEnum, string>();

            // MetadataToken ordering follows the declaration order in source. The IsStatic filter
            // drops the instance field that holds an enum's underlying value.
            var fields = typeof(TEnum).GetFields().Where(f => f.IsStatic).OrderBy(fi => fi.MetadataToken);
            foreach (var field in fields)
            {
                // The parse ignores case and its result is not checked. Each name comes from the
                // enum itself.
                Enum.TryParse(field.Name, true, out TEnum result);
                var desc = result.GetEnumMember();

                // If two member names share one value, the second Add throws ArgumentException
                // because the key repeats.
                dict.Add(result,desc);
            }

            return dict;
        }


        /// <summary>
        /// Returns null when the value is not a declared member or when the member lacks the
        /// attribute.
        /// </summary>
        public static TAttribute GetAttribute<TAttribute>(this Enum value) where TAttribute : Attribute
        {
            var member = value.GetType().GetMember(value.ToString()).FirstOrDefault();

            return member == null ? null : member.GetCustomAttribute<TAttribute>();
        }

        /// <summary>
        /// Compares str with each member's EnumMember value exactly and case-sensitively; member
        /// names themselves never match. The first match wins, and with no match the method returns
        /// false with default(T). A null str matches the first member that has no attribute.
        /// </summary>
        public static bool TryParseEnumMember<T>(this string str, out T value) where T : Enum
        {
            var type = typeof(T);
            foreach (var name in Enum.GetNames(type))
            {
                var attribute = type.GetField(name).GetCustomAttributes(typeof(EnumMemberAttribute), true).Cast<EnumMemberAttribute>().SingleOrDefault();
                if (attribute?.Value == str)
                {
                    value = (T) Enum.Parse(type, name);
                    return true;
                }
            }

            value = default(T);
            return false;
        }

        /// <summary>
        /// Returns the first DescriptionAttribute text, and the member's name when there is none.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            var fi = value.GetType().GetField(value.ToString());
            var attributes = fi.GetCustomAttributes(typeof(DescriptionAttribute), false) as DescriptionAttribute[];
            if (attributes != null && attributes.Any())
            {
                return attributes.First().Description;
            }

            return value.ToString();
        }
    }
}
