// Stand-in for Microsoft.Practices.CompositeUI.WinForms.FormShellApplication<TWorkItem, TShell>: a CAB application
// whose shell is a form built in the root WorkItem and run as the main window.
using System.Windows.Forms;

namespace Microsoft.Practices.CompositeUI.WinForms
{
    public abstract class FormShellApplication<TWorkItem, TShell> : CabApplication<TWorkItem>
        where TWorkItem : WorkItem, new()
        where TShell : Form
    {
        public TShell Shell { get; private set; }

        protected override void OnRootWorkItemInitialized()
        {
            BeforeShellCreated();
            Shell = RootWorkItem.Items.AddNew<TShell>();
            AfterShellCreated();
        }

        protected virtual void BeforeShellCreated()
        {
        }

        protected virtual void AfterShellCreated()
        {
        }

        protected override void Start()
        {
            Application.Run(Shell);
        }
    }
}
