// Stand-in for DevExpress.XtraWizard.WizardPageCollection: the pages of a wizard, in order.
using System.Collections.ObjectModel;

namespace DevExpress.XtraWizard
{
    public class WizardPageCollection : Collection<BaseWizardPage>
    {
        public void AddRange(BaseWizardPage[] pages)
        {
            foreach (var p in pages) Add(p);
        }
    }
}
