/*
 * Builds a data-import wizard with two pages, a data-source selection step and a column-mapping
 * step, followed by a finish page. When a page needs its data, LoadSectionData gives the selection
 * page the providers the licence allows. It gives the mapping page the selection page's result and
 * the treatment records held as section data. The mapping step depends on the selection page
 * reference stored in OnViewSet and on whatever result step 1 has produced by then.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Lorleno.Client.MyPredictor.Component.Services;
using Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage;
using Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders;
using Lorleno.Client.MyPredictor.Component.Sections.Wizard;
using Lorleno.Common.Component.Sections;
using Lorleno.Common.Component.Services;
using Lorleno.Common.CException;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage.CostVariationWizard
{
    public class TreatmentUnitCostVariationWizardPresenter : WizardSectionPresenter<ITreatmentUnitCostVariationWizard>
    {
        public BindingList<TreatmentRecord> TreatmentRecords
        {
            // The section data must be a BindingList<TreatmentRecord>; any other type makes this
            // cast throw.
            get { return (BindingList<TreatmentRecord>)SectionData; }
        }

        /// <summary>
        /// This reference is kept so the mapping step can read what step 1 produced.
        /// </summary>
        private SelectionFormComboBoxView SelectionFormComboBoxView { get; set; }

        protected override void OnViewSet()
        {
            base.OnViewSet();
            ISection spSection =null;
            spSection = WorkItem.SmartParts.AddNew<SelectionFormComboBoxView>();
            spSection.SectionDesc = new SectionDesc("Step 1 - Choose Data Source",
                "Select a provider and import the source file.");
            // Pages are added in this order, so the source selection comes before the mapping.
            View.AddPageToView(spSection);
            // The as-cast stores the page just created as a SelectionFormComboBoxView, which is
            // the same object.
            SelectionFormComboBoxView = spSection as SelectionFormComboBoxView;

            spSection = WorkItem.SmartParts.AddNew<TreatmentUnitCostVariationMapping>();
            spSection.SectionDesc = new SectionDesc("Step 2 - Mapping", "Map the source data columns with the real data fields.");
            View.AddPageToView(spSection);
            View.SetupFinishPage("Complete importing data", "Please click Finish to keep all the changes, or click Cancel.", null, true, true);
        }

        public override void LoadSectionData(ISection section)
        {
            // Each page type is matched to its own model; any other page, such as the finish page,
            // falls through to the base handling.
            if (section is SelectionFormComboBoxView)
            {
                SelectionFormComboBoxModel model = new SelectionFormComboBoxModel(GetProviderList(),null);
                section.LoadData(model);
            }
            else if (section is TreatmentUnitCostVariationMapping)
            {
                
                // Result is read only when the mapping page loads, so it reflects the selection
                // made in step 1 at that moment.
                var ds = SelectionFormComboBoxView.Result;

                TreatmentUnitCostVariationMappingModel mappingModel = new TreatmentUnitCostVariationMappingModel(TreatmentRecords,ds);
                section.LoadData(mappingModel);
            }
            else
            {
                base.LoadSectionData(section);
            }
        }

        private IEnumerable<DataProviderType> GetProviderList()
        {
            string[] dt = WorkItem.Services.Get<ILicenseReader>().GetImportRights();
            // A null or empty rights array throws NoLicenceFeatureRight instead of returning an
            // empty provider list. For example, two import rights yield two provider types in the
            // same order.
            if (dt!=null && dt.Any())
            {
                // ToList runs GetTypeInstance once for each right here, not lazily later.
                return (from ss in dt
                        select DataProviderType.GetTypeInstance(ss)).ToList();
            }
            throw new NoLicenceFeatureRight("Data import");
        }
    }
}
