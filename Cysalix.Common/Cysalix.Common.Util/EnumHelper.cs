using System;
using System.ComponentModel;
using System.Reflection;

namespace Cysalix.Common.Util
{
    /// <summary>
    /// Reads the display text of enum members.
    /// </summary>
    public static class EnumHelper
    {
        /// <summary>
        /// Returns the [Description] text of the member, or the member name when it has none.
        /// </summary>
        public static string GetDescription(Enum value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            var name = value.ToString();
            var field = value.GetType().GetField(name);
            var attribute = field == null ? null : field.GetCustomAttribute<DescriptionAttribute>();
            return attribute == null ? name : attribute.Description;
        }
    }
}
