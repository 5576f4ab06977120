using Microsoft.Practices.CompositeUI;

namespace Lorleno.Infrastructure.Interface
{
    /// <summary>
    /// A WorkItem that builds its controller inside itself once it sits in its parent.
    /// </summary>
    public class ControlledWorkItem<TController> : WorkItem where TController : WorkItemController
    {
        public TController Controller { get; private set; }

        protected override void OnBuiltUp(string id)
        {
            base.OnBuiltUp(id);
            Controller = Items.AddNew<TController>();
        }
    }
}
