// Stand-in for Microsoft.Practices.CompositeUI.ModuleInit: base class of the module classes the loader builds.
namespace Microsoft.Practices.CompositeUI
{
    public class ModuleInit : IModule
    {
        public virtual void AddServices()
        {
        }

        public virtual void Load()
        {
        }
    }
}
