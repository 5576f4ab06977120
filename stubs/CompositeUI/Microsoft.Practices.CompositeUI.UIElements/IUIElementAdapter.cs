// Stand-in for Microsoft.Practices.CompositeUI.UIElements.IUIElementAdapter: adds elements to one UI element (a menu, a bar ...).
namespace Microsoft.Practices.CompositeUI.UIElements
{
    public interface IUIElementAdapter
    {
        object Add(object uiElement);
        void Remove(object uiElement);
    }
}
