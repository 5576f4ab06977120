using System.Diagnostics.CodeAnalysis;

namespace Lorleno.Common.Extension
{
    /// <summary>
    /// Extension methods for strings.
    /// </summary>
    public static class StringExtension
    {
        /// <summary>
        /// True if {source} contains {target} as substring, ignoring case; false if {source} is null or empty.
        /// </summary>
        [SuppressMessage("ReSharper", "CA1305")]
        public static bool ContainsIgnoreCase(this string source, string target)
        {
            // Empty source returns false even when target is empty, though IndexOf would report a
            // match at index zero. A null target is not checked here.
            if (string.IsNullOrEmpty(source))
            {
                return false;
            }
            return (source.IndexOf(target, System.StringComparison.OrdinalIgnoreCase) >= 0);
        }
    }
}
