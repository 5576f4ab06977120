// Stand-in for CABDevExpress.UIElements' nav bar adapter: groups added to the site become groups of the nav bar.
using DevExpress.XtraNavBar;
using Microsoft.Practices.CompositeUI.UIElements;

namespace CABDevExpress.UIElements
{
    public class NavBarGroupUIAdapter : IUIElementAdapter
    {
        private readonly NavBarControl navBar;

        public NavBarGroupUIAdapter(NavBarControl navBar)
        {
            this.navBar = navBar;
        }

        public object Add(object uiElement)
        {
            navBar.Groups.Add((NavBarGroup)uiElement);
            return uiElement;
        }

        public void Remove(object uiElement)
        {
            navBar.Groups.Remove((NavBarGroup)uiElement);
        }
    }
}
