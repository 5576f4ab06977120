// Stand-in for DevExpress.XtraNavBar.NavBarGroupCollection: the groups of a nav bar; adding or removing one redraws it.
using System.Collections.ObjectModel;

namespace DevExpress.XtraNavBar
{
    public class NavBarGroupCollection : Collection<NavBarGroup>
    {
        private readonly NavBarControl navBar;

        internal NavBarGroupCollection(NavBarControl navBar)
        {
            this.navBar = navBar;
        }

        public NavBarGroup Add(string caption)
        {
            NavBarGroup group = new NavBarGroup(caption);
            Add(group);
            return group;
        }

        protected override void InsertItem(int index, NavBarGroup item)
        {
            base.InsertItem(index, item);
            item.NavBar = navBar;
            navBar.RefreshGroups();
        }

        protected override void RemoveItem(int index)
        {
            this[index].NavBar = null;
            base.RemoveItem(index);
            navBar.RefreshGroups();
        }

        protected override void ClearItems()
        {
            foreach (NavBarGroup group in this) group.NavBar = null;
            base.ClearItems();
            navBar.RefreshGroups();
        }
    }
}
