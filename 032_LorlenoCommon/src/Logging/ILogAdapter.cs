/*
 * Declares one Write method that takes an entry type, a numeric id, a format string and its
 * arguments.
 */
namespace Lorleno.Common.Logging
{
    public interface ILogAdapter
    {
        void Write(LogEntryType type, int id, string format, params object[] args);
    }
}
