// Stand-in for Microsoft.Practices.CompositeUI.Configuration.ModuleInfo.
namespace Microsoft.Practices.CompositeUI
{
    /// <summary>
    /// Unlike CAB's ModuleInfo, this class is declared outside the Configuration namespace.
    /// </summary>
    public class ModuleInfo : IModuleInfo
    {
        public ModuleInfo(string assemblyFile)
        {
            AssemblyFile = assemblyFile;
        }

        public string AssemblyFile { get; private set; }
    }
}
