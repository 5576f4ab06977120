// Stand-in for CABDevExpress.UIElements' nav bar adapter factory.
using DevExpress.XtraNavBar;
using Microsoft.Practices.CompositeUI.UIElements;

namespace CABDevExpress.UIElements
{
    public class NavBarUIAdapterFactory : IUIElementAdapterFactory
    {
        public bool Supports(object uiElement)
        {
            return uiElement is NavBarControl;
        }

        public IUIElementAdapter GetAdapter(object uiElement)
        {
            return new NavBarGroupUIAdapter((NavBarControl)uiElement);
        }
    }
}
