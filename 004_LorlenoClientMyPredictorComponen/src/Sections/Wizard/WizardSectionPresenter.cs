/*
 * Default presenter for wizard sections. Finishing is always allowed and cancelling asks for a yes
 * or no confirmation. Page changes are validated only when moving forward.
 */
using Lorleno.Common.Component.MessageBox;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Component.Sections.Wizard
{
    public class WizardSectionPresenter<T> : BaseSectionPresenter<T>, IWizardSectionPresenter
        where T : IWizardSection
    {
        public virtual bool FinishClick()
        {
            return true;
        }

        public virtual bool CancelClick()
        {
            var helper = new XtraMessageBoxHelper(MessageBoxButtonTypes.YesNo);
            helper.LoadData("Are you sure you wish to quit the wizard ?");
            helper.Show();

            // Only an explicit Yes allows quitting; No or closing the box keeps the wizard open.
            return helper.GetReturnType() == MessageBoxButtonTypes.Yes;
        }

        public bool SectionPageLeaving(ISection sectionPage)
        {
            if(sectionPage == null)
            {
                return true;
            }
            return sectionPage.FinalizeValidation();
        }

        /// <summary>
        /// load the section page data when entering
        /// you may load the necessery data here,
        /// to avoid to load all the data at the very beginning
        /// </summary>
        public bool SectionPageEntering(ISection sectionPage)
        {
            if(sectionPage == null)
            {
                return true;
            }
            // Unlike the root presenter, there is no Changed check, so the page reloads every time
            // it is entered going forward.
            LoadSectionData(sectionPage);
            return true;
        }

        public bool SelectedPageChanging(ISection current, ISection selecting, bool isForward)
        {
            // Moving back always succeeds: going from the third page to the second neither
            // validates the third nor reloads the second.
            if(isForward)
            {
                if(!SectionPageLeaving(current))
                {
                    return false;
                }
                if(!SectionPageEntering(selecting))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
