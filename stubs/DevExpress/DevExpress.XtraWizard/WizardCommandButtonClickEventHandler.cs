// Stand-in for DevExpress.XtraWizard.WizardCommandButtonClickEventHandler: handles a click on a wizard's Next or Back button.

namespace DevExpress.XtraWizard
{
    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);
}
