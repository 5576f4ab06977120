// Stand-in for Microsoft.Practices.CompositeUI.LoadedModuleInfo: a module assembly that has been loaded.
using System.Reflection;

namespace Microsoft.Practices.CompositeUI
{
    public class LoadedModuleInfo
    {
        public LoadedModuleInfo(Assembly assembly, string name)
        {
            Assembly = assembly;
            Name = name;
        }

        public Assembly Assembly { get; private set; }
        public string Name { get; private set; }
    }
}
