/*
 * Builds the three-step import wizard and hands each step a model over the same IData. OnViewSet
 * creates the source, mapping and scaling pages as smart parts in that order, then sets up the
 * finish page. LoadSectionData later picks a model by page type, building each one from the IData
 * held in the wizard's DataWizardModel.
 */
namespace Lorleno.Client.MyPredictor.Views.DataSection.DataWizard
{
    using System.Windows.Forms;

    using Lorleno.Client.MyPredictor.Component.Sections.Wizard;
    using Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage;
    using DevExpress.XtraEditors;
    using Microsoft.Practices.CompositeUI;
    using Microsoft.Practices.ObjectBuilder;
    using Lorleno.Common;
    using Lorleno.Client.MyPredictor.Component.Sections;
    using Lorleno.Common.Component.Sections;
    using Lorleno.Client.MyPredictor.Component.ProgressForm;
    using Lorleno.Client.MyPredictor.Views.DataSection.DataMappingPage;
    using Lorleno.Client.MyPredictor.Views.DataSection.DataScalingPage;
    using Lorleno.Client.MyPredictor.Views.DataSection.DataMappingPage.DataObjects;
    using Lorleno.Client.BusinessEntity.Interfaces.Core;
    using Lorleno.Common.Info;
    using Lorleno.Common.Component.DialogHelper;

    public class DataWizardPresenter : WizardSectionPresenter<IDataWizard>
    {
        /// <summary>
        /// Casts SectionData, so this throws InvalidCastException if the wizard was loaded with
        /// anything other than a DataWizardModel.
        /// </summary>
        public DataWizardModel DataSection
        {
            get
            {
                return (DataWizardModel)this.SectionData;
            }
        }

        /// <summary>
        /// Base setup runs first. The pages are then added in step order, each created through the
        /// work item's SmartParts collection.
        /// </summary>
        protected override void OnViewSet()
        {
            base.OnViewSet();

            ISection section = null;

            section = WorkItem.SmartParts.AddNew<DataSourcingPage>();
            section.SectionDesc = new SectionDesc("Step 1 - Choose Data Source", "Select a provider and import the source file.");
            this.View.AddPageToView(section);

            section = WorkItem.SmartParts.AddNew<DataMappingPage>();
            section.SectionDesc = new SectionDesc("Step 2 - Mapping", "Map the source data columns with the real data fields.");
            View.AddPageToView(section);

            section = WorkItem.SmartParts.AddNew<DataScalingPage>();
            section.SectionDesc = new SectionDesc("Step 3 - Scaling", "Setup the scalings for each data mapping. Please use ISBLANK to scale Services/Treatment Filters empty value.");
            View.AddPageToView(section);

            this.View.SetupFinishPage("Complete importing data", "Please click Finish to keep all the changes, or click Cancel.", null, true, true);
        }

        public override void LoadSectionData(ISection section)
        {
            // The same IData instance is passed to every page model constructor below.
            IData currentData_ = this.DataSection.Data;

            if (section is DataSourcingPage)
            {
                DataSourcingPageModel dataSource_ = null;
                // The finally closes the progress bar even if building or loading the sourcing
                // model throws; the exception still propagates.
                try
                {
                    StaticProgressBarTool.Show("Loading raw data...");
                    dataSource_ = new DataSourcingPageModel(currentData_);
                    section.LoadData(dataSource_);
                }
                finally
                {
                    StaticProgressBarTool.Close();
                }
            }
            else if (section is DataMappingPage)
            {
                DataMappingPageDS model = new DataMappingPageDS(currentData_);
                section.LoadData(model);
            }
            else if (section is DataScalingPage)
            {
                DataScalingPageModel model = new DataScalingPageModel(currentData_);
                section.LoadData(model);
            }
            else
            {
                // Sections that are none of the three pages fall back to the base presenter's
                // loading.
                base.LoadSectionData(section);
            }
        }
    }
}
