// Stand-in for DevExpress.XtraWizard.BaseWizardPage: a page of a wizard: a panel with a title.
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    public class BaseWizardPage : Panel
    {
        public BaseWizardPage()
        {
            Dock = DockStyle.Fill;
            Visible = false;
        }

        public bool AllowNext { get; set; } = true;
        public bool AllowBack { get; set; } = true;
        public bool AllowCancel { get; set; } = true;
    }
}
