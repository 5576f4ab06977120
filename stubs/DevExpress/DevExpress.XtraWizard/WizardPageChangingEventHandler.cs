// Stand-in for DevExpress.XtraWizard.WizardPageChangingEventHandler: handles a wizard about to change page.

namespace DevExpress.XtraWizard
{
    public delegate void WizardPageChangingEventHandler(object sender, WizardPageChangingEventArgs e);
}
