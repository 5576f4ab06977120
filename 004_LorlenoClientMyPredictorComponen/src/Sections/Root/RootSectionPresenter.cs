/*
 * Decides whether a root section may switch tabs. The page being left must pass
 * FinalizeValidation. The page being entered is loaded only if it carries the Changed flag, which
 * is then cleared. A null section on either side is always allowed.
 */
using System.Windows.Forms;
using Lorleno.Common.Component;
using Lorleno.Common.Extension;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Component.Sections.Root
{
    public abstract class RootSectionPresenter<T> : BaseSectionPresenter<T>, IRootSectionPresenter
        where T : IRootSection
    {
        public bool PageLeaving(ISection sectionPage)
        {
            if(sectionPage == null)
            {
                return true;
            }
            return sectionPage.FinalizeValidation();
        }

        public bool PageEntering(ISection sectionPage)
        {
            if(sectionPage == null)
            {
                return true;
            }
            // Pages without Changed were loaded earlier and are not loaded again.
            if(!sectionPage.SectionState.IsContain(SectionState.Changed))
            {
                return true;
            }
            LoadSectionData(sectionPage);
            // Clearing the flag after loading means the next visit skips loading until ReLoadData
            // flags the page again.
            sectionPage.RemoveSectionState(SectionState.Changed);
            return true;
        }

        public virtual bool SelectedPageChanging(ISection current, ISection selecting)
        {
            // Leaving is checked first, so a page that fails validation stops the switch before
            // the next page loads.
            if(!PageLeaving(current))
            {
                return false;
            }
            if(!PageEntering(selecting))
            {
                return false;
            }
            return true;
        }
    }
}
