// Stand-in for Microsoft.Practices.CompositeUI.IModule: a loadable module.
namespace Microsoft.Practices.CompositeUI
{
    public interface IModule
    {
        void AddServices();
        void Load();
    }
}
