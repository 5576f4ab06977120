/*
 * Presenter for a section page that keeps two kinds of records in its section data: services and
 * life cycle variations. The interactive add and edit methods load a model into an editor control,
 * show it through a helper, and apply the model to a new or existing record only when the helper
 * reports OK. The text-driven AddService builds a service straight from its arguments.
 * PasteAddVariation has a task build variations in bulk, then appends them to the variation list
 * with change notifications paused.
 */
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.MyPredictor.Common;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Component.UIControls.LineRecordEditor;
using Lorleno.Client.MyPredictor.Views.TemplateSection.ServicePage.ServiceEditor;
using Lorleno.Common.Component.DialogHelper;
using Microsoft.Practices.CompositeUI;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.ServicePage
{
    public class ServicePagePresenter : BaseSectionPresenter<IServicePage>
    {
        private const string CAPTION_SERVICE = "Service";
        private const string CAPTION_VARIATION = "Life Cycle Variation";

        public ServicePageModel DataStore
        {
            // A plain cast, so an InvalidCastException is thrown if SectionData holds any other
            // model type.
            get { return (ServicePageModel)this.SectionData; }
        }

        #region Service
        public void AddService()
        {
            var newModel = new ServiceEditorModel();
            // The record is created only after OK, so a cancelled dialog leaves no empty service
            // behind.
            if (!editServiceRecord(newModel, "Add Service")) return;

            DataStore.CreateServiceRecord().ApplyChanges(newModel);
        }

        public void AddService(string serviceName, string description, string labels)
        {
            // Only null or empty names are rejected; a whitespace-only name still creates a
            // record.
            if (string.IsNullOrEmpty(serviceName))
                return;

            var model = new ServiceEditorModel
            {
                ShortDescription = serviceName,
                LongDescription = description
            };
            // The record exists before the labels are checked, so labels that fail the check are
            // dropped while the service is still added.
            var record = DataStore.CreateServiceRecord();
            if (!string.IsNullOrWhiteSpace(labels))
            {
                // For example, "a;b;;;;;;" splits into 8 entries and can be accepted, while "a;b"
                // gives 2 and is ignored.
                var labelarr = labels.Split(';');
                if (LabelsAreUnique(labelarr))
                {
                    model.SetLabels(labelarr);
                }
            }

            record.ApplyChanges(model);
        }

        public void EditService(ServiceRecord record)
        {
            var model = new ServiceEditorModel(record.Root);
            if (!editServiceRecord(model, "Edit Service")) return;

            record.ApplyChanges(model);
        }

        public void RemoveService(ServiceRecord record)
        {
            DataStore.RemoveServiceRecord(record);
        }

        private bool editServiceRecord(ServiceEditorModel model, string title)
        {
            var control = new ServiceEditorControl();
            control.HideSIMethodDropdown();
            control.LoadData(model);
            var helper = new ServiceEditorHelper(control, title);
            helper.Show();
            return helper.IsOk();
        }

        public static bool LabelsAreUnique(string[] labelarr)
        {
            // Exactly 8 entries are required. Comparison ignores case, so "Red" and "red" count as
            // duplicates. Empty entries may repeat because groups with an empty key are skipped.
            if (labelarr == null || labelarr.Length != 8)
                return false;
            return
                !labelarr.Select(l => l.ToLowerInvariant())
                    .GroupBy(l => l)
                    .Any(group => !string.IsNullOrEmpty(group.Key) && group.Count() > 1);
        }
        #endregion

        #region Variation
        public void AddVariation()
        {
            var newModel = new LineRecordEditorModel(CAPTION_VARIATION, string.Empty, null);
            if (!editLineRecord(newModel, "Add Life Cycle Variation")) return;
            DataStore.CreateVariationRecord().ApplyChanges(newModel, true);
        }

        public void PasteAddVariation(List<string> VariationNames)
        {
            List<VariationRecord> CreatedVariationRecords = new List<VariationRecord>();

            // The task fills CreatedVariationRecords; DoWork finishes before the records are
            // appended below.
            PasteVariationTask WorkTask = new PasteVariationTask(VariationNames, CAPTION_VARIATION, this.DataStore, CreatedVariationRecords);
            
            WorkTask.DoWork();

            // Turning off list change notifications avoids raising a separate change event for
            // every pasted record.
            this.DataStore.VariationRecords.RaiseListChangedEvents = false;
            foreach (var VariationRecord in CreatedVariationRecords)
            {
                this.DataStore.VariationRecords.Add(VariationRecord);
            }
            this.DataStore.VariationRecords.RaiseListChangedEvents = true;
        }

        public void EditVariation(VariationRecord record)
        {
            // Editing starts from the record's current name, with the same caption as when adding.
            var model = new LineRecordEditorModel(CAPTION_VARIATION, record.Name, null);
            if (!editLineRecord(model, "Edit Life Cycle Variation")) return;
            record.ApplyChanges(model, true);
        }

        private bool editLineRecord(LineRecordEditorModel model, string title)
        {
            var control = new LineRecordEditor();
            control.LoadData(model);
            var helper = new LineRecordEditorHelper(control, title);
            helper.Show();
            return helper.IsOk();
        }

        public void RemoveVariation(VariationRecord record)
        {
            DataStore.RemoveVariationRecord(record);
        }
        #endregion 
    }
}
