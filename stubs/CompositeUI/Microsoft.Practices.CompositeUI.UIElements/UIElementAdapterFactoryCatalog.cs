// Stand-in for Microsoft.Practices.CompositeUI.UIElements.UIElementAdapterFactoryCatalog: the last registered factory that supports an element wins.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.CompositeUI.UIElements
{
    public class UIElementAdapterFactoryCatalog : IUIElementAdapterFactoryCatalog
    {
        private readonly List<IUIElementAdapterFactory> factories = new List<IUIElementAdapterFactory>();

        public void RegisterFactory(IUIElementAdapterFactory factory)
        {
            factories.Insert(0, factory);
        }

        public IUIElementAdapterFactory GetFactory(object element)
        {
            foreach (IUIElementAdapterFactory factory in factories)
                if (factory.Supports(element)) return factory;
            throw new ArgumentException("No UI element adapter factory supports " + element.GetType().FullName + ".");
        }
    }
}
