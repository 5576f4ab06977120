/*
 * Provides reflection helpers for enums. TryGetEnum turns an int into a typed member. The two
 * GetAll methods map every member to a display string. The display string comes from the member's
 * DescriptionAttribute, or falls back to the member name through getDescriptionAttribute. Each
 * public method first checks that TEnum is an enum and throws ArgumentException otherwise. Only
 * static fields are read, which skips the enum's hidden instance field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace MITEZA.Simulation.Object.Helper
{
    using Enum = System.Enum;

    public static class EnumExtension
    {
        /// <summary>
        /// Uses Enum.IsDefined, so only declared values pass. For example, 5 gives
        /// DiscreteUniformDistribution for DegradationStrategyOption, while 6 returns false with
        /// result set to default (value 0).
        /// </summary>
        public static bool TryGetEnum<TEnum>(this int enumValue, out TEnum result)
            where TEnum : struct, IConvertible
        {
            if (!typeof(TEnum).IsEnum) throw new ArgumentException("Not Enum type");

            var em_type = typeof(TEnum);
            var isValidInt = Enum.IsDefined(em_type, enumValue);
            if (isValidInt)
            {
                result = (TEnum)Enum.ToObject(em_type, enumValue);
                return isValidInt;
            };
            result = default;
            return isValidInt;
        }

        /// <summary>
        /// Keys are the numeric values, so two members sharing a value would make Add throw
        /// ArgumentException. The cast to int requires an enum whose underlying type is int.
        /// </summary>
        public static Dictionary<int, string> GetAll<TEnum>() where TEnum : struct, IConvertible
        {
            if (!typeof(TEnum).IsEnum) throw new ArgumentException("Not Enum type");
            var lst = new Dictionary<int, string>();
            foreach (var fi in typeof(TEnum).GetFields().Where(f => f.IsStatic))
            {
                Enum.TryParse<TEnum>(fi.Name, true, out var enm);

                var desc = getDescriptionAttribute(fi, enm.ToString());
                var enumValue = (int)Enum.Parse(enm.GetType(), enm.ToString());
                lst.Add(enumValue, desc);
            }
            return lst;
        }

        /// <summary>
        /// Keys are the typed members. Fields are ordered by metadata token, which follows the
        /// order they are declared in within one enum. So OptimisationBehaviour yields ZeroPass
        /// before QuickPass despite its value of 3.
        /// </summary>
        public static Dictionary<TEnum, string> GetAllSortByDeclarationOrder<TEnum>() where TEnum : struct, IConvertible
        {
            if (!typeof(TEnum).IsEnum) throw new ArgumentException("Not Enum type");
            var lst = new Dictionary<TEnum, string>();
            foreach (var fi in typeof(TEnum).GetFields().Where(f => f.IsStatic).OrderBy(fi => fi.MetadataToken))
            {
                Enum.TryParse<TEnum>(fi.Name, true, out var enm);

                var desc = getDescriptionAttribute(fi, enm.ToString());
                lst.Add(enm, desc);
            }
            return lst;
        }

        /// <summary>
        /// Returns the Description text, for example "Poisson Based", or the member name when the
        /// attribute is absent.
        /// </summary>
        private static string getDescriptionAttribute(FieldInfo field, string enumString)
        {
            var descr = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return descr != null ? descr.Description : enumString;
        }
    }
}
