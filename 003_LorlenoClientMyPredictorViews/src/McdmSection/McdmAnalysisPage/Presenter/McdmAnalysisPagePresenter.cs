/*
 * Drives the MCDM analysis page: it imports data through a wizard, edits, adds and removes project
 * records, edits the MCDM name and description, refreshes weighted scores, and renumbers project
 * names by grouping. All work goes through DataStore.Model, the section data seen as a
 * McdmAnalysisPageViewModel. Each dialog action shows a modal helper first and changes the model
 * only when the dialog reports OK or finished. SetupProject sorts the projects with the nested
 * AlphaNumComparer and gives one shared name to each run of equal records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Data;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Component.UIControls.SimpleRecordEditor;
using Lorleno.Client.MyPredictor.Data.Manager;
using Lorleno.Client.MyPredictor.Interface.Constants;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.Toolkit;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.View;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.ViewModel;
using Lorleno.Common;
using Lorleno.Common.Helper;
using Microsoft.Practices.CompositeUI;

namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.Presenter
{
    public class McdmAnalysisPagePresenter : BaseSectionPresenter<IMcdmAnalysisPageControl>
    {
        /// <summary>
        /// Casts SectionData on every read, so section data of any other type makes this throw
        /// InvalidCastException.
        /// </summary>
        public McdmAnalysisPageViewModel DataStore
        {
            get { return (McdmAnalysisPageViewModel)SectionData; }
        }

        /// <summary>
        /// Returns true only when the wizard finishes. The nested processor is saved in that case
        /// alone, and the wizard is closed in the finally block even if loading or showing throws.
        /// </summary>
        public bool ImportData()
        {
            bool result = false;
            McdmWizard wizard = WorkItem.SmartParts.AddNew<McdmWizard>();
            try
            {
                IMyPredictorDataAccessProcessor mcdmDataAccessProcessor = (IMyPredictorDataAccessProcessor)MainContainer.Instance.Items.Get<IMyPredictorDataAccessProcessor>(CachedItemNames.MCDM_DATA_PROCESSOR);
                // The nested processor is disposed when the using block ends, whether or not Save
                // ran.
                using (IMyPredictorDataAccessProcessor proc = mcdmDataAccessProcessor.CreateNestedDataAccessProcessor())
                {
                    McdmWizardViewModel viewModel = new McdmWizardViewModel(proc.LoadNested(DataStore.Model), false);
                    wizard.LoadData(viewModel);
                    McdmWizardHelper wizardHelper = new McdmWizardHelper(wizard);
                    wizardHelper.Show();
                    result = wizardHelper.IsFinished;
                    if (result) proc.Save();
                }
            }
            finally
            {
                wizard.Close();
            }
            return result;
        }

        /// <summary>
        /// Copies the editor's values onto the existing row after OK, then recomputes its weighted
        /// score, because the new cost or treatment can change it.
        /// </summary>
        public void EditProject(IMcdmProjectRecord row)
        {
            ProjectEditorControl control = new ProjectEditorControl();
            ProjectEditorPresenter presenter = new ProjectEditorPresenter(WorkItem, MainContainer.Instance, row);
            control.LoadData(presenter);
            ProjectEditorHelper helper = new ProjectEditorHelper(control);
            helper.Show();
            if (!helper.IsOk()) return;
            ProjectEditorViewModel viewModel = presenter.ViewModel;
            row.UniqueAssetId = viewModel.UniqueAssetId;
            row.Treatment = viewModel.Treatment;
            row.TreatmentCost = viewModel.TreatmentCost;
            row.AssetName = viewModel.AssetName;
            row.ProjectName = viewModel.ProjectName;
            row.Year = viewModel.Year;
            row.UpdateWeightedScore();
        }

        public void RemoveProject(IMcdmProjectRecord row)
        {
            DataStore.Model.RemoveProject(row);
        }

        /// <summary>
        /// The row is created only after the dialog returns OK, so cancelling leaves the project
        /// list unchanged.
        /// </summary>
        public void AddProject()
        {
            ProjectEditorControl control = new ProjectEditorControl();
            ProjectEditorPresenter presenter = new ProjectEditorPresenter(WorkItem, MainContainer.Instance, DataStore.Model);
            control.LoadData(presenter);
            ProjectEditorHelper helper = new ProjectEditorHelper(control);
            helper.Show();
            if (!helper.IsOk()) return;
            ProjectEditorViewModel viewModel = presenter.ViewModel;
            IMcdmProjectRecord row = DataStore.Model.AddProject();
            row.UniqueAssetId = viewModel.UniqueAssetId;
            row.Treatment = viewModel.Treatment;
            row.TreatmentCost = viewModel.TreatmentCost;
            row.AssetName = viewModel.AssetName;
            row.ProjectName = viewModel.ProjectName;
            row.Year = viewModel.Year;
            
            row.UpdateWeightedScore();
        }

        /// <summary>
        /// On acceptance it stores the new descriptions in the model and shows the long description
        /// as the view's option tooltip.
        /// </summary>
        public void EditMcdmInfo()
        {
            SimpleRecordEditorModel viewModel = new SimpleRecordEditorModel("MCDM Settings", DataStore.McdmName, DataStore.McdmDesc);
            SimpleRecordEditor simpleRecordEditor = new SimpleRecordEditor();
            simpleRecordEditor.LoadData(viewModel);
            SimpleRecordEditorHelper simpleRecordEditorHelper = new SimpleRecordEditorHelper(simpleRecordEditor, "MCDM Criteria Record");

            if (!View.ShowMcdmInfoEditor(simpleRecordEditorHelper))
                return;

            DataStore.Model.ShortDescription = viewModel.ShortDescription;
            DataStore.Model.LongDescription = viewModel.LongDescription;
            View.OptionTooltipString = DataStore.Model.LongDescription;
        }

        /// <summary>
        /// Recomputes each project's weighted score from a snapshot list, then hands the view a
        /// fresh ProjectTypedList over the model and those records.
        /// </summary>
        public void UpdateProjects()
        {
            List<IMcdmProjectRecord> projects = DataStore.Model.Projects.ToList();
            foreach (var record in projects)
            {
                record.UpdateWeightedScore();
            }
            ProjectTypedList projectsList = new ProjectTypedList(DataStore.Model, projects);
            View.ProjestList = projectsList;
        }

        /// <summary>
        /// After OK it stores the chosen grouping columns and name template, sorts the projects by
        /// those columns, and numbers them from 1. The number goes up only when a record differs
        /// from the one before it. For example, grouping by "Year" with template "P" and years
        /// 2020, 2020, 2021 gives P1, P1, P2.
        /// </summary>
        public void SetupProject()
        {
            ProjectSetupEditor control = new ProjectSetupEditor();
            ProjectSetupPresenter presenter = new ProjectSetupPresenter(WorkItem, MainContainer.Instance, DataStore.Model);
            control.LoadData(presenter);
            ProjectSetupHelper helper = new ProjectSetupHelper(control);
            helper.Show();
            if (!helper.IsOk()) return;

            DataStore.Model.ProjectSetupString = presenter.ResultStrings;
            DataStore.Model.ProjectNameTemplate = presenter.ResultProjectNameTemplate;

            // Sorts a copy, so the model's own project order is not changed, and only the
            // ProjectName values are rewritten.
            List<IMcdmProjectRecord> records = new List<IMcdmProjectRecord>(DataStore.Model.Projects);
            String[] cols = DataStore.Model.ProjectSetupString;
            String template = DataStore.Model.ProjectNameTemplate;

            var comparer = new AlphaNumComparer(cols);
            records.Sort(comparer);

            int proj = 1;
            IMcdmProjectRecord lastRecord = null;
            foreach (IMcdmProjectRecord record in records)
            {
                if (lastRecord != null)
                {
                    // Reuses the sorting comparer, so "equal" means equal on every selected
                    // column. With no columns selected, all records compare equal and share number
                    // 1.
                    if (comparer.Compare(lastRecord, record) != 0)
                        proj++;
                }

                record.ProjectName = template + proj.ToString();

                lastRecord = record;
            }
        }

        /// <summary>
        /// Compares two projects column by column in the order given, and the first non-zero result
        /// decides. A column name not listed in the switch leaves the result at 0 and so has no
        /// effect.
        /// </summary>
        public class AlphaNumComparer : IComparer<IMcdmProjectRecord>
        {
            private readonly string[] _colNames;

            public AlphaNumComparer(string[] colNames)
            {
                _colNames = colNames;
            }

            public int Compare(IMcdmProjectRecord x, IMcdmProjectRecord y)
            {
                int result = 0;

                foreach (string colName in _colNames)
                {
                    switch (colName)
                    {
                        case "Unique Asset Id":
                            result = AlphaNumSortHelper.Compare(x.UniqueAssetId, y.UniqueAssetId);
                            break;
                        case "Asset Name":
                            result = AlphaNumSortHelper.Compare(x.AssetName, y.AssetName);
                            break;
                        case "Benefit Cost Rate":
                            // The "Benefit Cost Rate" column compares WeightedScore by
                            // subtraction, so the sign of the difference gives the order.
                            result = x.WeightedScore - y.WeightedScore;
                            break;
                        case "Year":
                            result = x.Year - y.Year;
                            break;
                        case "Treatment":
                            result = AlphaNumSortHelper.Compare(x.Treatment.ShortDescription, y.Treatment.ShortDescription);
                            break;
                    }

                    if (result != 0) break;
                }

                return result;
            }
        }
    }
}
