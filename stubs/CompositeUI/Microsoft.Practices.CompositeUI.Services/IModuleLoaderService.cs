// Stand-in for Microsoft.Practices.CompositeUI.Services.IModuleLoaderService.
using System;
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI.Utility;

namespace Microsoft.Practices.CompositeUI.Services
{
    public interface IModuleLoaderService
    {
        IList<LoadedModuleInfo> LoadedModules { get; }
        event EventHandler<DataEventArgs<LoadedModuleInfo>> ModuleLoaded;
        /// <summary>
        /// Unlike CAB's IModuleLoaderService, this interface declares no Load overload that takes
        /// assemblies.
        /// </summary>
        void Load(WorkItem workItem, params IModuleInfo[] modules);
    }
}
