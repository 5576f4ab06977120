using System;
using System.Collections.Generic;

namespace Cysalix.Integration.IRIS
{
    /// <summary>
    /// Turns the free-text values of the asset data into IRIS codes.
    /// </summary>
    internal static class CodeMapper
    {
        /// <summary>The code of the text (case and outer spaces ignored), or null when it has none.</summary>
        public static string Map(IDictionary<string, string> codes, string text)
        {
            string code;
            return text != null && codes.TryGetValue(text.Trim(), out code) ? code : null;
        }

        /// <summary>The code of the text, or the text itself in upper case when it has none; blank is null.</summary>
        public static string MapOrUpper(IDictionary<string, string> codes, string text)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return null;
            }

            return Map(codes, text) ?? text.Trim().ToUpperInvariant();
        }

        public static Dictionary<string, string> Codes(params string[] textAndCode)
        {
            var codes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < textAndCode.Length; i += 2)
            {
                codes.Add(textAndCode[i], textAndCode[i + 1]);
            }

            return codes;
        }
    }
}
