// Stand-in for the UI extension sites of a WorkItem: sites by name, found up the WorkItem chain; a UI element is
// registered through the adapter that the IUIElementAdapterFactoryCatalog service makes for it.
using System;
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI.UIElements;

namespace Microsoft.Practices.CompositeUI
{
    public class UIExtensionSiteCollection
    {
        private readonly WorkItem workItem;
        private readonly Dictionary<string, UIExtensionSite> sites = new Dictionary<string, UIExtensionSite>();

        internal UIExtensionSiteCollection(WorkItem workItem)
        {
            this.workItem = workItem;
        }

        public UIExtensionSite this[string siteName]
        {
            get
            {
                for (WorkItem current = workItem; current != null; current = current.Parent)
                {
                    UIExtensionSite site;
                    if (current.UIExtensionSites.sites.TryGetValue(siteName, out site)) return site;
                }
                throw new KeyError(siteName);
            }
        }

        public void RegisterSite(string siteName, object uiElement)
        {
            IUIElementAdapterFactoryCatalog catalog = workItem.Services.Get<IUIElementAdapterFactoryCatalog>(true);
            RegisterSite(siteName, catalog.GetFactory(uiElement).GetAdapter(uiElement));
        }

        public void RegisterSite(string siteName, IUIElementAdapter adapter)
        {
            if (sites.ContainsKey(siteName))
                throw new ArgumentException("The UI extension site " + siteName + " is already registered.");
            sites.Add(siteName, new UIExtensionSite(adapter));
        }

        public bool Contains(string siteName)
        {
            for (WorkItem current = workItem; current != null; current = current.Parent)
                if (current.UIExtensionSites.sites.ContainsKey(siteName)) return true;
            return false;
        }

        public void UnregisterSite(string siteName)
        {
            sites.Remove(siteName);
        }

        private class KeyError : KeyNotFoundException
        {
            public KeyError(string siteName)
                : base("No UI extension site is registered under " + siteName + ".")
            {
            }
        }
    }
}
