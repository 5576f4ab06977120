using System.Windows.Forms;
using CABDevExpress.UIElements;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.CompositeUI.WinForms;

namespace Lorleno.Infrastructure.Library
{
    /// <summary>
    /// The smart client application: a form shell application whose modules can register DevExpress
    /// bars, sub menus and nav bars as UI extension sites.
    /// </summary>
    public abstract class SmartClientApplication<TWorkItem, TShell> : FormShellApplication<TWorkItem, TShell>
        where TWorkItem : WorkItem, new()
        where TShell : Form
    {
        protected override void AddServices()
        {
            base.AddServices();
            IUIElementAdapterFactoryCatalog catalog = RootWorkItem.Services.Get<IUIElementAdapterFactoryCatalog>(true);
            catalog.RegisterFactory(new BarUIAdapterFactory());
            catalog.RegisterFactory(new NavBarUIAdapterFactory());
        }
    }
}
