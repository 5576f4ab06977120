/*
 * Supplies each Advanced Setup page with its own data model, all of them built by the shared
 * AdvancedSetupModel held as the section data. Each page gets a fresh model from the matching
 * factory method on that model, and any other section falls back to the base presenter.
 */
using Lorleno.Client.MyPredictor.Component.Sections;

using Lorleno.Common.Component.Sections;
using Microsoft.Practices.CompositeUI;

using Lorleno.Client.MyPredictor.Views.TemplateSection.BacklogAllocationPage;
using Lorleno.Client.MyPredictor.Views.TemplateSection.AdvancedSetup.LoFSetup;
using Lorleno.Client.MyPredictor.Views.TemplateSection.AdvancedSetup.CoFMatrix;
using Lorleno.Client.MyPredictor.Views.TemplateSection.AdvancedSetup.RiskRating;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.AdvancedSetup
{
    public class AdvancedSetupPresenter : BaseSectionPresenter<IBaseSection>
    {
        /// <summary>
        /// The cast throws InvalidCastException if the section data is set to any other type, and
        /// every Create call below goes through it.
        /// </summary>
        public AdvancedSetupModel DataStore
        {
            get { return (AdvancedSetupModel)SectionData; }
        }

        public override void LoadSectionData(ISection section)
        {
            // Each branch matches the exact page type and hands that page the model its factory
            // builds; only sections matching none of them reach the base loader.
            if (section is BacklogAllocationPage.BacklogAllocationPage)
            {
                BacklogAllocationPageModel ds = DataStore.CreateBacklogAllocationDs();

                section.LoadData(ds);
            }
            else if (section is LoFSetupControl)
            {
                LoFSetupModel ds = DataStore.CreateLoFSetupDs();

                section.LoadData(ds);
            }
            else if (section is CoFSetupAndMatrixControl)
            {
                CoFRiskMatrixModel ds = DataStore.CreateCoFRiskMatrixDs();

                section.LoadData(ds);
            }
            else if (section is RiskRatingControl)
            {
                RiskRatingModel ds = DataStore.CreateRiskRatingDs();
                section.LoadData(ds);
            }
            else
            {
                base.LoadSectionData(section);
            }
        }
    }
}
