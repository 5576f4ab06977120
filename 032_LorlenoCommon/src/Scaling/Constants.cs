/*
 * Shared delimiters and texts for scaling strings: ';' separates entries and '-' marks numeric
 * ranges.
 */
namespace Lorleno.Common.Scaling
{
    public class Constants
    {
        public const char SEPARATOR = ';';
        public const char RANGE_IDENTIFIER = '-';
        public const string INVALID_SCALING_STRING = "Invalid scaling string";
        public const string ISBLANK = "ISBLANK";
    }
}
