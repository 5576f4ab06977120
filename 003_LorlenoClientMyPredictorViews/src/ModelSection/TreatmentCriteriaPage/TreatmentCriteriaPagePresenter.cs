/*
 * Drives the treatment criteria page by filling criteria grids from a selected situation row and
 * by adding, editing and copying situations through modal editors. It also previews a criteria
 * report, opens the import wizard and exports criteria rows to CSV. All data comes from DataStore,
 * the section data cast to TreatmentCriteriaPageModel. Copy operations change the underlying
 * Model.TreatmentSettings first and then rebuild the matching treatment record's situations.
 */
using Lorleno.Client.MyPredictor.Component.ProgressForm;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Component.UIControls.LineRecordEditor;
using Lorleno.Client.MyPredictor.Data;
using Lorleno.Client.MyPredictor.DataExchange;
using Lorleno.Client.MyPredictor.Interface.Constants;
using Lorleno.Client.MyPredictor.Report.ExportReport;
using Lorleno.Client.MyPredictor.Views.ModelSection.Components.CriteriaReport;
using Lorleno.Client.MyPredictor.Views.ModelSection.Components.ServiceCriteriaGrid;
using Lorleno.Client.MyPredictor.Views.ModelSection.Components.ServiceCriteriaGrid.DataObjects;
using Lorleno.Client.MyPredictor.Views.ModelSection.Components.SituationCopy;
using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.ImportWizard;
using Lorleno.Client.MyPredictor.Views.ReportView.Components.ExportSettings;
using Lorleno.Common.Component.DialogHelper;
using Lorleno.Common.Component.Sections;
using Lorleno.Common.Extension;
using DevExpress.XtraReports.UI;
using Microsoft.Practices.CompositeUI.EventBroker;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage
{
   public class TreatmentCriteriaPagePresenter : BaseSectionPresenter<ITreatmentCriteriaPage>
    {
        private const string CAPTION_SITUATION = "Situation";

        /// <summary>
        /// The cast throws if SectionData is not a TreatmentCriteriaPageModel.
        /// </summary>
        public TreatmentCriteriaPageModel DataStore
        {
            get { return (TreatmentCriteriaPageModel)SectionData; }
        }

        /// <summary>
        /// Criteria grid sections skip base loading; they are filled through
        /// LoadServiceCriteriaGrid or LoadTypeCriteriaGrid once a situation row is known.
        /// </summary>
        public override void LoadSectionData(ISection section)
        {
            if (!(section is CriteriaGrid))
                base.LoadSectionData(section);
        }

        /// <summary>
        /// A null row loads an empty grid. Any other row must be a SituationRecord, or the cast
        /// throws.
        /// </summary>
        public void LoadServiceCriteriaGrid(CriteriaGrid grid, object row)
        {
            IEnumerable<ICriteriaGridRecord> dataSource = null;
            if(row ==null) dataSource = new List<ICriteriaGridRecord>();
            else
            dataSource = ((SituationRecord)row).ServiceCriterias;

            grid.LoadData(new CriteriaGridDS(dataSource));
        }

        public void LoadTypeCriteriaGrid(CriteriaGrid grid, object row)
        {
            IEnumerable<ICriteriaGridRecord> dataSource = null;
            if (row == null) dataSource = new List<ICriteriaGridRecord>();
            else dataSource = ((SituationRecord)row).TypeCriterias;
            
            grid.LoadData(new CriteriaGridDS(dataSource));
        }
        
        /// <summary>
        /// A new situation is created only when the editor is confirmed; the return value tells the
        /// caller whether anything was added.
        /// </summary>
        public bool AddSituation(TreatmentRecord treatmentRecord)
        {
            var model = new LineRecordEditorModel(CAPTION_SITUATION, string.Empty, treatmentRecord.Name);
            if (editLineRecord(model, "Add Situation"))
            {
                treatmentRecord.CreateSituation().ApplyChanges(model);
                return true;
            }
            return false;
        }

        public void EditSituation(TreatmentRecord treatmentRecord, SituationRecord situationRecord)
        {
            if (treatmentRecord == null || situationRecord == null) return;
            var model = new LineRecordEditorModel(CAPTION_SITUATION, situationRecord.Name, treatmentRecord.Name);
            if (editLineRecord(model, "Edit Situation"))
            {
                situationRecord.ApplyChanges(model);
            }
        }

        /// <summary>
        /// The editor result is read from the helper after Show returns, so true means the user
        /// confirmed and the model holds the edited values.
        /// </summary>
        private bool editLineRecord(ILineRecordEditorModel model, string title)
        {
            var editor = new LineRecordEditor();

            editor.LoadData(model);

            var helper = new LineRecordEditorHelper(editor, title);
        
            helper.Show();
            return helper.IsOk();
        }

        [EventSubscription(EventTopicNames.PREFERENCE_CHANGED)]
        public void OnPreferenceChanged(object sender, EventArgs e)
        {
            // Preference changes that arrive while the section is still loading are ignored.
            if (View.SectionState.IsContain(SectionState.Loading))
                return;

            View.CheckShowLogicTree();
        }

        /// <summary>
        /// Returns true only when the target treatment is the one that already owns the source
        /// situation, telling the caller that the currently shown logic tree changed. A cancelled
        /// dialog returns false with nothing copied.
        /// </summary>
        public bool CopySituations(TreatmentRecord originalTreatmentRecord, SituationRecord record)
        {
            var view = new SituationCopy();
            var data = new SituationCopyModel(DataStore.Model, originalTreatmentRecord.Name + " - " + record.Name);
            view.LoadData(data);
            var helper = new SituationCopyHelper(view);
            helper.Show();
            if (!helper.IsOk())
                return false;

            Guid selectedOid = data.SelectedTreatement.TreatmentIdentityOid;

            // The copy goes into the data model first, so BuildSituation below can rebuild the
            // target record's situations and pick it up.
            copySituation(selectedOid, record);

            // First throws if no treatment record has the selected oid.
            var selectedTreatment = DataStore.Treatments.First(o => o.TreatmentIdentityOid == selectedOid);
            selectedTreatment.BuildSituation();

            //Check if need to refresh logic tree
            if (record.TreatmentSituation.Parent.Identity.Oid == selectedOid)
                return true;
            
            return false;
        }

        /// <summary>
        /// Appends an empty situation to the matching treatment setting and deep duplicates the
        /// source into it; First throws if no setting matches.
        /// </summary>
        private void copySituation(Guid treatmentIdentityOid, SituationRecord sourceRecord)
        {
            //Get the treatment data whose oid is equal treatmentIdentityOid
            var selectedTreatment = DataStore.Model.TreatmentSettings.First(o => o.Identity.Oid == treatmentIdentityOid);
            //Add new TreatmentSituation to the selected treatment data model
            var destinationSituation = selectedTreatment.AddTreatmentSituation();
            
            //Copy the TreatmentSituation from sourceRecord
            var sourceSituation = sourceRecord.TreatmentSituation;
            ObjectCopyExtension.DeepDuplicate(destinationSituation, sourceSituation);
        }

        public void ExportTreatmentCriteriaSettings(IEnumerable<Guid> treatmentOids)
        {
            Components.CriteriaReport.Report report = null;
            // The finally block closes the progress bar even if report building throws; the
            // exception then propagates and no preview is shown.
            try
            {
                StaticProgressBarTool.Show("Loading Report...");
                report = new Components.CriteriaReport.Report(); 
                var dsGenerator = new DataSetGenerator();
                var model = DataStore.Model.ParentTemplate.Parent.ShortDescription;
                var asset = DataStore.Model.ShortDescription;
                var dataSet = dsGenerator.CreateDataSet(model,asset, DataStore.Treatments, treatmentOids );
                report.DataSource = dataSet;
                report.CreateDocument(false);
            }
            finally
            {
                StaticProgressBarTool.Close();
            }
            // The preview opens only after the progress bar has closed.
            if (report != null)
                report.ShowPreview();
        }
        
        public void Import()
        {
            // The wizard starts with an empty DataSet, which it fills itself during import.
            DataSet dataset = new DataSet();

            // The wizard is created through the WorkItem's SmartParts collection, not with new.
            TreatmentCriteriaImportWizard wizard = WorkItem.SmartParts.AddNew<TreatmentCriteriaImportWizard>();
            
            wizard.LoadData(new TreatmentCriteriaImportWizardModel(dataset, DataStore.Treatments));
            
            var wizardHelper = new ImportTreatmentCriteriaHelper(wizard);

            wizardHelper.Show();
        }
   
        /// <summary>
        /// DoWork runs the export task inline, so its Result is ready on the next line.
        /// </summary>
        public void Export()
        {
            var data = new ExportTreatmentCriteriaData(DataStore);
            var task = new ExportTreatmentCriteriaTask(data);
            task.DoWork();

            var rows = task.Result;
            var columns = data.Columns;


            // Rows and columns are already held in locals, so the export data is disposed and a
            // collection forced before the save dialog opens.
            data.Dispose();
            data = null;
            GC.Collect();

            // Nothing is offered for saving if either the rows or the columns are missing or
            // empty.
            if (rows == null || rows.Count == 0 || columns == null || columns.Count == 0)
                return;


            var popup = new ExportToCsvHelper();
            // The suggested file name is the model's short description followed by
            // "_TreatmentCriteria", e.g. "Pump" gives "Pump_TreatmentCriteria".
            popup.PromptSaveDialog(columns, rows, "CSV", DataStore.Model.ShortDescription +"_TreatmentCriteria", false);
        }
    }
}
