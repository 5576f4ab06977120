// Stand-in for Microsoft.Practices.CompositeUI.Services.ModuleLoaderService: loads each listed assembly in turn,
// builds its ModuleInit classes in the WorkItem (with injection), runs AddServices and Load, and reports it.
// A listed assembly that is not present is skipped.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Microsoft.Practices.CompositeUI.Utility;

namespace Microsoft.Practices.CompositeUI.Services
{
    public class ModuleLoaderService : IModuleLoaderService
    {
        private readonly List<LoadedModuleInfo> loadedModules = new List<LoadedModuleInfo>();

        public IList<LoadedModuleInfo> LoadedModules
        {
            get { return loadedModules.AsReadOnly(); }
        }

        public event EventHandler<DataEventArgs<LoadedModuleInfo>> ModuleLoaded;

        public void Load(WorkItem workItem, params IModuleInfo[] modules)
        {
            // Modules load in the order the list gives them; this stub does not reorder them by
            // [ModuleDependency] as CAB does.
            foreach (IModuleInfo module in modules)
            {
                string path = Path.IsPathRooted(module.AssemblyFile)
                    ? module.AssemblyFile
                    : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, module.AssemblyFile);
                // An assembly that is not there is only traced and skipped here, whereas CAB's
                // ModuleLoaderService fails with a ModuleLoadException.
                if (!File.Exists(path))
                {
                    Trace.TraceWarning("Module assembly {0} is not present; it is not loaded.", path);
                    continue;
                }
                Load(workItem, Assembly.LoadFrom(path));
            }
        }

        public void Load(WorkItem workItem, Assembly assembly)
        {
            List<IModule> modules = new List<IModule>();
            foreach (Type type in assembly.GetExportedTypes())
            {
                if (typeof(IModule).IsAssignableFrom(type) && !type.IsAbstract)
                {
                    modules.Add((IModule)Builder.Create(type, workItem));
                }
            }
            foreach (IModule module in modules) module.AddServices();
            foreach (IModule module in modules) module.Load();
            LoadedModuleInfo info = new LoadedModuleInfo(assembly, assembly.GetName().Name);
            loadedModules.Add(info);
            if (ModuleLoaded != null) ModuleLoaded(this, new DataEventArgs<LoadedModuleInfo>(info));
        }
    }
}
