// Stand-in for Microsoft.Practices.CompositeUI.UIElements.UIExtensionSite: a named place in the UI that modules add elements to.
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Practices.CompositeUI.UIElements
{
    public class UIExtensionSite : IEnumerable<object>
    {
        private readonly IUIElementAdapter adapter;
        private readonly List<object> items = new List<object>();

        public UIExtensionSite(IUIElementAdapter adapter)
        {
            this.adapter = adapter;
        }

        public TElement Add<TElement>(TElement uiElement)
        {
            TElement added = (TElement)adapter.Add(uiElement);
            items.Add(added);
            return added;
        }

        public bool Remove(object uiElement)
        {
            if (!items.Remove(uiElement)) return false;
            adapter.Remove(uiElement);
            return true;
        }

        public void Clear()
        {
            foreach (object item in new List<object>(items)) Remove(item);
        }

        public bool Contains(object uiElement)
        {
            return items.Contains(uiElement);
        }

        public int Count
        {
            get { return items.Count; }
        }

        public IEnumerator<object> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
