// Stand-in for Microsoft.Practices.CompositeUI.Services.IModuleEnumerator: tells which modules to load, in order.
namespace Microsoft.Practices.CompositeUI.Services
{
    public interface IModuleEnumerator
    {
        IModuleInfo[] EnumerateModules();
    }
}
