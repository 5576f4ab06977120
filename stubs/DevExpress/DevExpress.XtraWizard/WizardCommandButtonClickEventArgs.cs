// Stand-in for DevExpress.XtraWizard.WizardCommandButtonClickEventArgs: a click on a wizard's Next or Back button; Handled stops the page change.
using System;

namespace DevExpress.XtraWizard
{
    public class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page)
        {
            Page = page;
        }

        public BaseWizardPage Page { get; }
        public bool Handled { get; set; }
    }
}
