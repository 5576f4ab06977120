/*
 * Runs the import data wizard for the current data store through a nested data access processor.
 * ImportData loads the store's IData from that processor and shows the wizard over it. Only when
 * the wizard finished does it save and clear the store's data-source cache. The view is refreshed
 * in either case, unless an exception escapes.
 */
namespace Lorleno.Client.MyPredictor.Views.DataSection.DsSettingPage
{
    using Lorleno.Client.BusinessEntity.Interfaces.Core;
    using Lorleno.Client.MyPredictor.Component;
    using Lorleno.Client.MyPredictor.Component.ProgressForm;
    using Lorleno.Client.MyPredictor.Component.Sections;
    using Lorleno.Client.MyPredictor.Data.Manager;
    using Lorleno.Common;
    using Lorleno.Common.Component.Sections;
    using Lorleno.Client.MyPredictor.Interface;
    using Lorleno.Common.Info;
    using Lorleno.Client.MyPredictor.Views.DataSection.DataWizard;
    using Microsoft.Practices.ObjectBuilder;

    public class DsSettingPagePresenter : BaseSectionPresenter<IDsSettingPage>
    {
        public DsSettingPageModel DataStore
        {
            get
            {
                return (DsSettingPageModel)this.SectionData;
            }
        }

        public void ImportData()
        {
            DataWizard wizard = null;
            IMyPredictorDataAccessProcessor dataAccessProcessor = null;
            try
            {
                IMyPredictorDataAccessProcessor global = MainContainer.Instance.Items.Get<IMyPredictorDataAccessProcessor>("Lorleno.Client.MyPredictor.Interface.Constants.CachedItemNames - MAIN_DATA_PROCESSOR");
                IData currentDataSetting = null;
                try
                {
                    StaticProgressBarTool.Show("Initializing...");

                    // Loading goes through the nested processor, so Save below is called on it
                    // rather than on the global processor.
                    dataAccessProcessor = global.CreateNestedDataAccessProcessor();
                    currentDataSetting = dataAccessProcessor.LoadNested<IData>(this.DataStore.Root);
                }
                finally { StaticProgressBarTool.Close(); }

                wizard = WorkItem.SmartParts.AddNew<DataWizard>();
                wizard.LoadData(new DataWizardModel(currentDataSetting));


                ImportDataHelper helper = new ImportDataHelper(wizard);
                helper.Show();
                // IsFinished is read as soon as Show returns, and a cancelled wizard leaves the
                // nested processor unsaved.
                if (helper.IsFinished)
                {
                    dataAccessProcessor.Save();
                    this.DataStore.ClearDataSourceCache();
                }
            }
            finally
            {
                if (wizard != null) wizard.Close();
                if (dataAccessProcessor != null) dataAccessProcessor.Dispose();
            }

            this.View.RefreshState();
        }
    }
}
