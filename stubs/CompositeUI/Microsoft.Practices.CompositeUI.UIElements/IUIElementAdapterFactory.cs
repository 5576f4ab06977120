// Stand-in for Microsoft.Practices.CompositeUI.UIElements.IUIElementAdapterFactory: makes adapters for the UI elements it supports.
namespace Microsoft.Practices.CompositeUI.UIElements
{
    public interface IUIElementAdapterFactory
    {
        bool Supports(object uiElement);
        IUIElementAdapter GetAdapter(object uiElement);
    }
}
