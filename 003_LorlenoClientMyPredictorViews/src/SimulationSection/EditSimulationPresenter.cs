/*
 * Presenter for the simulation editor. When its view is attached, it creates the setup, force-rule
 * and exclusion-rule pages, plus the environmental-activity page if the licence allows it. When a
 * page asks for data, it wraps the shared ISimulation in that page's own data object. The preset
 * page is not created here; AddPresetPage adds it on demand. All pages read the same simulation
 * instance through DataStore.
 */
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
using Lorleno.Client.MyPredictor.Component;
using Lorleno.Client.MyPredictor.Views.SimulationSection.EnvironmentalActivityPage;
using Lorleno.Client.MyPredictor.Views.SimulationSection.EnvironmentalActivityPage.DataObjects;
using Lorleno.Client.MyPredictor.Views.SimulationSection.OptimisationPresetPage;
using Lorleno.Client.MyPredictor.Views.SimulationSection.OptimisationPresetPage.DataObjects;
using Lorleno.Client.MyPredictor.Views.SimulationSection.SimulationSettingPage;
using Lorleno.Client.MyPredictor.Views.SimulationSection.SimulationSettingPage.DataObjects;
using Lorleno.Client.MyPredictor.Views.SimulationSection.TreatmentRulePage;
using Lorleno.Client.MyPredictor.Views.SimulationSection.TreatmentRulePage.DataObjects;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection
{
    public class EditSimulationPresenter : Component.Sections.Root.RootSectionPresenter<IEditSimulation>
    {
        public ISimulation DataStore
        {
            // Casts the section data, so the section data must be an ISimulation.
            get { return (ISimulation)SectionData; }
        }

        protected override void OnViewSet()
        {
            base.OnViewSet();
            
            // Licence features are read before any page is built, so HasEnvironmentalParamLicense
            // is current when deciding whether to add the environmental page.
            ReadLicenceFeatures();

            ISection section = null;
            section = WorkItem.SmartParts.AddNew<SimulationSettingPage.SimulationSettingPage>();
            section.SectionDesc = new SectionDesc("Simulation Setup", "");
            // Pages are added in the order shown: setup, force rules, exclusion rules, then
            // environmental activity.
            View.AddPageToView(section);

            section = WorkItem.SmartParts.AddNew<TreatmentForceRule>();
            section.SectionDesc = new SectionDesc("Force Rules", "");
            View.AddPageToView(section);

            section = WorkItem.SmartParts.AddNew<TreatmentExcludeRule>();
            section.SectionDesc = new SectionDesc("Exclusion Rules", "");
            View.AddPageToView(section);

            if (HasEnvironmentalParamLicense)
            {
                section = WorkItem.SmartParts.AddNew<EnvironmentalActivityPage.EnvironmentalActivityPage>();
                section.SectionDesc = new SectionDesc("Environmental Activity", "");
                View.AddPageToView(section);
            }
        }

        public override void LoadSectionData(ISection section)
        {
            // Each match below builds a fresh page data object over the same simulation and
            // returns. A section of no listed type falls through to the base loader.
            var dataStore = DataStore;


            if (section is SimulationSettingPage.SimulationSettingPage)
            {
                var ds = new SimulationSettingPageDs(dataStore);
                section.LoadData(ds);
                return;
            }
            
            if (section is TreatmentForceRule)
            {
                var ds = new TreatmentForceRulePageDS(dataStore);
                section.LoadData(ds);
                return;
            }

            if (section is TreatmentExcludeRule)
            {
                var ds = new TreatmentExcludeRulePageDS(dataStore);
                section.LoadData(ds);
                return;
            }

            if (section is PresetPage)
            {
                var ds = new PresetPageDs(dataStore);
                section.LoadData(ds);
                return;
            }

            // The licence is checked again here, so without it an environmental page is handed to
            // the base loader instead.
            if (section is EnvironmentalActivityPage.EnvironmentalActivityPage &&
                HasEnvironmentalParamLicense)
            {
                var ds = new EnvironmentalActivityPageDS(dataStore);
                section.LoadData(ds);
                return;
            }

            base.LoadSectionData(section);
        }

        public void AddPresetPage()
        {
            ISection section;
            // Adds a new Preset page after whatever pages already exist; its data comes from the
            // PresetPage branch of LoadSectionData.
            section = WorkItem.SmartParts.AddNew<PresetPage>();
            section.SectionDesc = new SectionDesc("Preset", "");
            View.AddPageToView(section);
        }
    }
}
