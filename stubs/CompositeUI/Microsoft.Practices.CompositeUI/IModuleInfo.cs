// Stand-in for Microsoft.Practices.CompositeUI.Configuration.IModuleInfo: one entry of the module list.
namespace Microsoft.Practices.CompositeUI
{
    public interface IModuleInfo
    {
        string AssemblyFile { get; }
    }
}
