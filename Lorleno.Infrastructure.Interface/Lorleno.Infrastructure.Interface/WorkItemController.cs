using Microsoft.Practices.CompositeUI;

namespace Lorleno.Infrastructure.Interface
{
    /// <summary>
    /// Base of a module's controller; it lives in the ControlledWorkItem that runs it.
    /// </summary>
    public abstract class WorkItemController
    {
        [ServiceDependency]
        public WorkItem WorkItem { get; set; }

        public virtual void Run()
        {
        }
    }
}
