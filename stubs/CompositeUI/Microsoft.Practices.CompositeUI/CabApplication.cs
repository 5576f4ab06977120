// Stand-in for Microsoft.Practices.CompositeUI.CabApplication<TWorkItem>: makes the root WorkItem with the
// services every application has, loads the modules of the module list into it, runs it and starts.
using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.CompositeUI.UIElements;

namespace Microsoft.Practices.CompositeUI
{
    public abstract class CabApplication<TWorkItem> where TWorkItem : WorkItem, new()
    {
        public TWorkItem RootWorkItem { get; private set; }

        public void Run()
        {
            RootWorkItem = new TWorkItem();
            // Only these three services are registered here, while CAB's CabApplication also
            // registers others, such as IAuthenticationService and IWorkItemExtensionService.
            RootWorkItem.Services.Add<IModuleLoaderService>(new ModuleLoaderService());
            RootWorkItem.Services.Add<IModuleEnumerator>(new FileCatalogModuleEnumerator());
            RootWorkItem.Services.Add<IUIElementAdapterFactoryCatalog>(new UIElementAdapterFactoryCatalog());
            AddServices();
            RootWorkItem.InitializeAsRoot();
            OnRootWorkItemInitialized();
            IModuleInfo[] modules = RootWorkItem.Services.Get<IModuleEnumerator>(true).EnumerateModules();
            RootWorkItem.Services.Get<IModuleLoaderService>(true).Load(RootWorkItem, modules);
            RootWorkItem.Run();
            Start();
        }

        protected virtual void AddServices()
        {
        }

        protected virtual void OnRootWorkItemInitialized()
        {
        }

        protected abstract void Start();
    }
}
