// Stand-in for Microsoft.Practices.CompositeUI.UIElements.IUIElementAdapterFactoryCatalog: the registered adapter factories.
namespace Microsoft.Practices.CompositeUI.UIElements
{
    public interface IUIElementAdapterFactoryCatalog
    {
        void RegisterFactory(IUIElementAdapterFactory factory);
        IUIElementAdapterFactory GetFactory(object element);
    }
}
