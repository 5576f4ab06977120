/*
 * Returns an ILogAdapter for a given task category, with an isComposite switch passed in.
 */
namespace Lorleno.Common.Logging
{
    public interface ILogAdapterFactory
    {
        ILogAdapter GetAdapter(EventLogTaskCategory category, bool isComposite);
    }
}
