// Stand-in for CABDevExpress.UIElements' bar adapter factory: adapters for DevExpress bars and sub menus.
using DevExpress.XtraBars;
using Microsoft.Practices.CompositeUI.UIElements;

namespace CABDevExpress.UIElements
{
    public class BarUIAdapterFactory : IUIElementAdapterFactory
    {
        public bool Supports(object uiElement)
        {
            return uiElement is Bar || uiElement is BarSubItem;
        }

        public IUIElementAdapter GetAdapter(object uiElement)
        {
            Bar bar = uiElement as Bar;
            return bar != null ? new BarUIAdapter(bar) : new BarUIAdapter((BarSubItem)uiElement);
        }
    }
}
