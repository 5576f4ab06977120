// Stand-in for DevExpress.XtraWizard.WizardPageChangedEventArgs: a wizard that has changed page.
using System;

namespace DevExpress.XtraWizard
{
    public class WizardPageChangedEventArgs : EventArgs
    {
        public WizardPageChangedEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction)
        {
            PrevPage = prevPage;
            Page = page;
            Direction = direction;
        }

        public BaseWizardPage PrevPage { get; }
        public BaseWizardPage Page { get; }
        public Direction Direction { get; }
    }
}
