/*
 * Drives the treatment effect page: it fills the effects grid for a treatment row, runs the import
 * wizard, applies its mapping, and exports the page's data to CSV. Import builds the wizard over
 * an empty data set and the current treatments and shows it in a dialog. It returns the mapping
 * model only if the user finished; ApplyChanges then writes that mapping back. Export collects
 * rows and columns in a task before prompting for a save location.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Report.ExportReport;
using Lorleno.Client.MyPredictor.Views.ModelSection.Components.ServiceCriteriaGrid;
using Lorleno.Client.MyPredictor.Views.ModelSection.Components.ServiceCriteriaGrid.DataObjects;
using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.ImportWizard.ReviewDataSource;
using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.DataObjects;
using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.ImportWizard;
using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.ImportWizard.Mapping;
using Lorleno.Client.MyPredictor.Views.ReportView.Components.ExportSettings;
using Lorleno.Common.Component.Sections;
using Microsoft.Practices.CompositeUI.Collections;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage
{
    public class TreatmentEffectPagePresenter : BaseSectionPresenter<ITreatmentEffectPage>
    {
        public ITreatmentEffectPageDS DataStore
        {
            get { return (TreatmentEffectPageDS) SectionData; }
        }

        public override void LoadSectionData(ISection section)
        {
            // CriteriaGrid sections are not loaded through the base path; this presenter loads
            // them with the two methods below, which take the row.
            if (section is CriteriaGrid)
            {
                return;
            }
            base.LoadSectionData(section);
        }

        public void LoadServiceCriteriaGrid(CriteriaGrid grid, object row)
        {
            // A null row yields an empty effects list. LoadBlankCriteriaGrid, by contrast, passes
            // null to CriteriaGridDS.
            IEnumerable<ICriteriaGridRecord> effects =
                ((ITreatmentRecord)row != null ? ((ITreatmentRecord)row).Effects : new List<ICriteriaGridRecord>());

            grid.LoadData(new CriteriaGridDS(effects));
        }

        public void LoadBlankCriteriaGrid(CriteriaGrid grid, object row)
        {
            IEnumerable<ICriteriaGridRecord> effects = null;

            grid.LoadData(new CriteriaGridDS(effects));
        }

        public TreatmentEffectMappingModel Import()
        {
            DataSet ds = new DataSet();

            TreatmentEffectImportWizard wizard = WorkItem.SmartParts.AddNew<TreatmentEffectImportWizard>();
            TreatmentEffectImportWizardModel model = new TreatmentEffectImportWizardModel(ds, DataStore.Treatments);
            wizard.LoadData(model);

            ImportTreatmentEffectHelper helper = new ImportTreatmentEffectHelper(wizard);
            helper.Show();
            // Anything other than the wizard's finish event leaves IsFinished false, so the method
            // returns null.
            if (helper.IsFinished)
            {
                return model.MappingModel;
            }

            return null;
        }

        public bool ApplyChanges(TreatmentEffectMappingModel model)
        {
            // A null model, which is what Import returns when the user cancels, gives false
            // without calling UpdateTreatment.
            return model != null && model.UpdateTreatment();
        }

        public void Export()
        {
            ExportTreatmentEffectData dataObject = new ExportTreatmentEffectData(DataStore);
            ExportTreatmentEffectTask task = new ExportTreatmentEffectTask(dataObject);
            task.DoWork();

            // Rows and columns are taken from the task and data object before the data object is
            // disposed.
            var rows = task.Result;
            var columns = dataObject.Columns;
            dataObject.Dispose();
            GC.Collect();

            // An empty result in either rows or columns ends the export without showing a save
            // dialog.
            if (rows == null || rows.Count == 0 || columns == null || columns.Count == 0)
            {
                return;
            }

            ExportToCsvHelper helper = new ExportToCsvHelper();
            // The suggested file name is the model's short description followed by
            // "_TreatmentEffect".
            helper.PromptSaveDialog(columns, rows, "CSV", DataStore.Model.ShortDescription + "_TreatmentEffect", false);
        }
    }
}
