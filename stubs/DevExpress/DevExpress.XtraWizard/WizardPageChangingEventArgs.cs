// Stand-in for DevExpress.XtraWizard.WizardPageChangingEventArgs: a wizard about to change page; Cancel keeps the current one.
using System.ComponentModel;

namespace DevExpress.XtraWizard
{
    public class WizardPageChangingEventArgs : CancelEventArgs
    {
        public WizardPageChangingEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction)
        {
            PrevPage = prevPage;
            Page = page;
            Direction = direction;
        }

        public BaseWizardPage PrevPage { get; }
        public BaseWizardPage Page { get; set; }
        public Direction Direction { get; }
    }
}
