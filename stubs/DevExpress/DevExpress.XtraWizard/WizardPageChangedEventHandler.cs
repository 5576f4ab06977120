// Stand-in for DevExpress.XtraWizard.WizardPageChangedEventHandler: handles a wizard that has changed page.

namespace DevExpress.XtraWizard
{
    public delegate void WizardPageChangedEventHandler(object sender, WizardPageChangedEventArgs e);
}
