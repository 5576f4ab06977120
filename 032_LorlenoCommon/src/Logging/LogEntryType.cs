/*
 * Severity levels start at Information = 1, so no member has the value 0.
 */
namespace Lorleno.Common.Logging
{
    public enum LogEntryType
    {
        Information = 1,
        Warning,
        Error
    }
}
