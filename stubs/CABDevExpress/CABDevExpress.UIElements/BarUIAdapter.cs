// Stand-in for CABDevExpress.UIElements' bar adapter: items added to the site are placed on the bar or in the sub menu.
using System.Collections.Generic;
using DevExpress.XtraBars;
using Microsoft.Practices.CompositeUI.UIElements;

namespace CABDevExpress.UIElements
{
    public class BarUIAdapter : IUIElementAdapter
    {
        private readonly Bar bar;
        private readonly BarSubItem subItem;
        private readonly Dictionary<BarItem, BarItemLink> links = new Dictionary<BarItem, BarItemLink>();

        public BarUIAdapter(Bar bar)
        {
            this.bar = bar;
        }

        public BarUIAdapter(BarSubItem subItem)
        {
            this.subItem = subItem;
        }

        public object Add(object uiElement)
        {
            BarItem item = (BarItem)uiElement;
            links[item] = bar != null ? bar.AddItem(item) : subItem.AddItem(item);
            return item;
        }

        public void Remove(object uiElement)
        {
            BarItemLink link;
            if (!links.TryGetValue((BarItem)uiElement, out link)) return;
            links.Remove((BarItem)uiElement);
            if (bar != null) bar.RemoveLink(link);
            else subItem.RemoveLink(link);
        }
    }
}
