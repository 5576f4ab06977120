/*
 * Builds the add-data wizard's pages and gives each page its data object. When the view is set,
 * only the data-sourcing step is added. AddWizardPages then appends either the treatment or the
 * environmental mapping step, depending on the rule type, followed by the finish page.
 * LoadSectionData matches each page to its data object, and all of them are built from the one
 * AddDataWizardModel held in SectionData.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Component.ProgressForm;
using Lorleno.Client.MyPredictor.Component.Sections.Wizard;
using Lorleno.Client.MyPredictor.Views.SimulationSection.DataSection.DataMappingPage;
using Lorleno.Client.MyPredictor.Views.SimulationSection.DataSection.DataMappingPage.DataObjects;
using Lorleno.Client.MyPredictor.Views.SimulationSection.DataSection.DataSourcingPage;
using Lorleno.Common.Component.Sections;
using Microsoft.Practices.ObjectBuilder;
using Lorleno.Client.MyPredictor.Views.SimulationSection.TreatmentRulePage;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.DataSection.AddDataWizard
{
    public class AddDataWizardPresenter : WizardSectionPresenter<IAddDataWizard>
    {

        /// <summary>
        /// Casts the generic SectionData, so the section data must be an AddDataWizardModel or this
        /// throws InvalidCastException.
        /// </summary>
        public AddDataWizardModel DataSection
        {
            get
            {
                return (AddDataWizardModel)SectionData;
            }
        }

        protected override void OnViewSet()
        {
            base.OnViewSet();

            ISection l_iSection0 = null;

            l_iSection0 = WorkItem.SmartParts.AddNew<DataSourcingPage.DataSourcingPage>();
            l_iSection0.SectionDesc =
                new SectionDesc("Step 1 - Choose Data Source", "Select a provider and import the source file. To add all possible treatments as exclude rules, set treatment name to *, ie. (Year = 1, Unique Asset Id = asset1, Treatment = *). Enable 'Overwrite' option to update existing records of the same rule type.");

            // Only step 1 exists at this point, because the mapping page depends on the rule type
            // and is added later by AddWizardPages.
            View.AddPageToView(l_iSection0);
        }

        public override void LoadSectionData(ISection section)
        {
            if (section is DataSourcingPage.DataSourcingPage)
            {
                DataSourcingPageModel o = null;
                try
                {
                    StaticProgressBarTool.Show("Loading raw data...");
                    o = new DataSourcingPageModel(DataSection);
                    section.LoadData(o);
                }
                finally
                {
                    // Runs in finally so the progress bar closes even when building the model or
                    // loading the page throws.
                    StaticProgressBarTool.Close();
                }
            }
            else if (section is TreatmentDataMappingPage)
            {
                // Passes the model's own Mapping dictionary, which the treatment data object
                // clears and refills, so the mapping choices land back in the model.
                TreatmentDataMappingPageDS o = new TreatmentDataMappingPageDS(DataSection.Simulation, DataSection.DataSet, DataSection.Mapping, DataSection.Ruletype);
                section.LoadData(o);
            }
            else if (section is EnvironmentalDataMappingPage)
            {
                EnvironmentalDataMappingPageDS o = new EnvironmentalDataMappingPageDS(DataSection.Simulation, DataSection.DataSet, DataSection.Mapping);
                section.LoadData(o);
            }
            else
            {
                base.LoadSectionData(section);
            }

        }

        /// <summary>
        /// Any rule type other than Environment gets the treatment mapping page. Both choices share
        /// the same step text and are followed by the finish page.
        /// </summary>
        public void AddWizardPages(RuleType ruleType)
        {
            ISection l_iSection0 = null;

            if (ruleType != RuleType.Environment)
            { l_iSection0 = WorkItem.SmartParts.AddNew<TreatmentDataMappingPage>(); }
            else
            { l_iSection0 = WorkItem.SmartParts.AddNew<EnvironmentalDataMappingPage>(); }

            l_iSection0.SectionDesc =
                new SectionDesc("Step 2 - Mapping", "Map the source data columns with the real data fields.");

            View.AddPageToView(l_iSection0);
            View.SetupFinishPage("Complete creating the new Data", "Please click Finish to keep all the changes, or click Cancel.", null, true, true);
        }
    }
}
