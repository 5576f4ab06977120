// Stand-in for DevExpress.XtraWizard.WizardPageCollection: the pages of a wizard, in order; tells its wizard of each page added.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraWizard
{
    public class WizardPageCollection : Collection<BaseWizardPage>
    {
        internal event Action<BaseWizardPage> Added;

        protected override void InsertItem(int index, BaseWizardPage item)
        {
            base.InsertItem(index, item);
            Added?.Invoke(item);
        }

        public void AddRange(BaseWizardPage[] pages)
        {
            foreach (var p in pages) Add(p);
        }
    }
}
