/*
 * Drives the degradation profile page. Each user action opens a dialog and, when confirmed,
 * updates the page model (DataStore) and its chart data. Add and edit run the editor on a profile
 * loaded through a nested data access processor created from the main processor in MainContainer.
 * The dialog's values are then copied with ApplyChanges onto a record of the page's own template,
 * after which RebuileRecords refreshes its percentage rows and that profile's chart rows are
 * rebuilt. Names are checked against existing records before adding or duplicating. ExportAll
 * writes every record to CSV through a save dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Component.UIControls.LineRecordEditor;
using Lorleno.Client.MyPredictor.Data.Manager;
using Lorleno.Client.MyPredictor.DataExchange;
using Lorleno.Client.MyPredictor.Interface;
using Lorleno.Client.MyPredictor.Report.Components.ProgressTracker;
using Lorleno.Client.MyPredictor.Report.ExportReport;
using Lorleno.Client.MyPredictor.Views.ReportView.Components;
using Lorleno.Client.MyPredictor.Views.ReportView.Components.ExportSettings;
using Lorleno.Client.MyPredictor.Views.TemplateSection.DegradationProfilePage.DegradationProfileEditor;
using Lorleno.Client.MyPredictor.Views.Update;
using Lorleno.Common;
using Lorleno.Common.Component;
using Lorleno.Common.Component.DialogHelper;
using Lorleno.Common.Component.MessageBox;
using Lorleno.Common.Component.Sections;
using Lorleno.Common.Degradation.Implementation;
using Lorleno.Common.Info;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.DegradationProfilePage
{
    public class DegradationProfilePagePresenter : BaseSectionPresenter<IBaseSection>
    {
        public DegradationProfilePageModel DataStore
        {
            // Null when SectionData is not a DegradationProfilePageModel.
            get { return SectionData as DegradationProfilePageModel; }
        }

        public bool AddDegradationProfile()
        {
            using (var processor = MainContainer.Instance.Items.Get<IMyPredictorDataAccessProcessor>("Lorleno.Client.MyPredictor.Interface.Constants.CachedItemNames - MAIN_DATA_PROCESSOR").CreateNestedDataAccessProcessor())
            {
                // The editor works on a template loaded through the nested processor, so the
                // profile added next belongs to that loaded template, not to DataStore.Root. Its
                // values reach the page's template only through ApplyChanges on the record created
                // further down.
                var template = processor.LoadNested<ITemplate>(DataStore.Root);

                var profile = template.AddDegradationProfile();

                var model = new DegradationProfileEditorModel(profile);  // use nested processor
                var content = new DegradationProfileEditorControl();

                content.LoadData(model);
                var helper = new DegradationProfileEditorControlHelper(content);

                helper.Show();
                // Cancelling returns false and leaves the page's model unchanged.
                if (!helper.IsOk())
                {
                    return false;
                }
                // Checked before the new record exists, so the name is compared only with profiles
                // already on the page.
                if (IsDuplicate(model.Name))
                {
                    XtraMessageBoxHelper helper1 = new XtraMessageBoxHelper("Duplicate Degradation Profile Warning", MessageBoxButtonTypes.OK);
                    helper1.LoadData("Degradation profile name can not be duplicate.");
                    helper1.Show();
                    return false;
                }

                // Creates the real profile on DataStore.Root. Chart rows are added after
                // ApplyChanges so they carry the final name.
                var record = DataStore.CreateDegradationProfileRecord();
                record.ApplyChanges(model);
                record.RebuileRecords();
                // add for templete profile chart II
                DataStore.AddChartInfo(record.Root);
                return true;
            }
        }

        public bool EditDegradationProfile(DegradationProfileRecord record)
        {
            // cannot edit default profile
            if (Lorleno.Client.BusinessEntity.Interfaces.Constants.DefaultDegradationPatterns.FirstOrDefault(d => new Guid(d.Oid) == record.Root.Oid) != null)
            {
                // Profiles whose Oid matches one of the DefaultDegradationPatterns (their Oid
                // strings parsed as Guid) are not editable, and false is returned without a
                // dialog.
                return false;
            }
            using (var processor = MainContainer.Instance.Items.Get<IMyPredictorDataAccessProcessor>("Lorleno.Client.MyPredictor.Interface.Constants.CachedItemNames - MAIN_DATA_PROCESSOR").CreateNestedDataAccessProcessor())
            {
                var profile = processor.LoadNested<IDegradationProfile>(record.Root);

                var model = new DegradationProfileEditorModel(profile);
                var content = new DegradationProfileEditorControl();

                content.LoadData(model);
                var helper = new DegradationProfileEditorControlHelper(content);

                helper.Show();
                if (!helper.IsOk())
                {
                    return false;
                }
                // Chart rows are removed while the profile still has its old name, because
                // RemoveChartInfo matches by ShortDescription. Removing them after ApplyChanges
                // would miss them if the name changed.
                DataStore.RemoveChartInfo(record.Root);
                record.ApplyChanges(model);
                record.RebuileRecords();
                // refresh template profile chart II
                DataStore.AddChartInfo(record.Root);
                return true;
            }
        }

        public void RemoveDegradationProfile(DegradationProfileRecord record)
        {
            // Removing the record does not rename the profile, so RemoveChartInfo still finds its
            // rows by name.
            DataStore.RemoveDegradationProfileRecord(record);
            DataStore.RemoveChartInfo(record.Root);
        }

        public bool DuplicateDegradationProfile(DegradationProfileRecord record)
        {
            try
            {
                // The name dialog is prefilled with "Copy of" plus the current name, for example
                // Copy of Standard.
                var model = new LineRecordEditorModel("Degradation Profile", $"Copy of {record.Name}", null);
                var content = new LineRecordEditor();
                content.LoadData(model);
                var helper = new LineRecordEditorHelper(content, "Duplicate Degradation Profile");

                helper.Show();

                if (!helper.IsOk())
                {
                    return false;
                }

                if (IsDuplicate(model.ShortDescription))
                {
                    XtraMessageBoxHelper helper1 = new XtraMessageBoxHelper("Duplicate Name Warning", MessageBoxButtonTypes.OK);
                    helper1.LoadData("Degradation profile name already exists");
                    helper1.Show();
                    return false;
                }

                using (var processor = MainContainer.Instance.Items.Get<IMyPredictorDataAccessProcessor>("Lorleno.Client.MyPredictor.Interface.Constants.CachedItemNames - MAIN_DATA_PROCESSOR").CreateNestedDataAccessProcessor())
                {
                    var template = processor.LoadNested<ITemplate>(DataStore.Root);

                    // Copies from the profile found by Oid in the nested template, falling back to
                    // record.Root when it is not there.
                    var profile =
                        template.DegradationProfiles.FirstOrDefault(o => o.Oid == record.Root.Oid) ?? record.Root;

                    var newRecord = DataStore.DuplicateDegradationProfileRecord(profile, model.ShortDescription);

                    // A model built from the new profile is applied back onto it, rewriting its
                    // own values, before the percentage rows and chart rows are rebuilt.
                    var duplicateModel = new DegradationProfileEditorModel(newRecord.Root);
                    newRecord.ApplyChanges(duplicateModel);
                    newRecord.RebuileRecords();
                    // refresh template profile chart II
                    DataStore.AddChartInfo(newRecord.Root);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the dialogs or the copy is logged and shown as a warning, and
                // false is returned.
                GlobalLogger.WriteException(ex);
                GlobalMessageBox.Show(XtraMessageBoxHelper.InfoImage, "Warning",
                    "Failed to duplicate the selected degradation profile.", null);
                return false;
            }

            return true;
        }

        private bool IsDuplicate(string profileName)
        {
            // Exact, case-sensitive comparison with the names of the current records.
            return DataStore.DegradationProfileRecords.Count(p => p.Name == profileName) > 0;
        }

        private string _degProfileLmsUrl;
        public string GetDegradationProfileLmsUrl()
        {
            // The link is cached after the first non-empty lookup; an empty or null result is
            // looked up again on the next call.
            if (!string.IsNullOrEmpty(_degProfileLmsUrl))
            {
                return _degProfileLmsUrl;
            }
            var helper = WorkItem.Services.Get<ICheckUpdateHelper>(true);
            _degProfileLmsUrl = helper.ServerInfoModel.DegProfileLMSLink;
            return _degProfileLmsUrl;
        }

        public bool ExportAll()
        {
            var data = new ExportDegProfileData(DataStore.DegradationProfileRecords);
            var task = new ExportDegProfileTask(data);
            // The task runs synchronously here, and its Result holds the rows.
            task.DoWork();
            var result = task.Result;

            // Columns is read before Dispose, which clears the data's record reference.
            var columns = data.Columns;

            data.Dispose();

            // Returns false without a save dialog when there are no rows or no columns, for
            // example when the page has no profiles.
            if (result == null || result.Count == 0 || columns == null || columns.Count == 0)
            {
                return false;
            }

            // The file title uses the template parent's ShortDescription, for example Bridge
            // degProfile_list.
            var title = DataStore.Root.Parent.ShortDescription + " degProfile_list";
            var uri = new ExportToCsvHelper();
            uri.PromptSaveDialog(columns, result, "CSV", title, true);

            return true;
        }
    }
}
