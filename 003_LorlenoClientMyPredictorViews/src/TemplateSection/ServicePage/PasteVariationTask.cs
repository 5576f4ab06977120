/*
 * Creates one life-cycle variation per supplied name as the work step of a progress task. For each
 * name in order it builds a LineRecordEditorModel from the title and that name, and has
 * ServicePageModel create a variation on the template. The new record goes into the list the
 * caller passed, not the page model's bound VariationRecords. The name is then applied without the
 * uniqueness check.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Lorleno.Client.MyPredictor.Component.UIControls.LineRecordEditor;
using Lorleno.Common.ProgressTracker;
using Lorleno.Common.Component.ProgressForm;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.ServicePage
{
    public class PasteVariationTask : BaseTask
    {
        private readonly BackgroundWorker _worker;
        private readonly List<string> newNames;
        private readonly string _title;
        private readonly ServicePageModel _model;
        private readonly List<VariationRecord> _list;

        public PasteVariationTask(List<string> newNames, string title, ServicePageModel dataStore, List<VariationRecord> variationList)
        {
            this.newNames = newNames;
            _title = title;
            _model = dataStore;
            _list = variationList;
            _worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
        }

        /// <summary>
        /// Runs the loop synchronously, since the body contains no await. The ApplyChanges call
        /// passes only the model, so validate takes its default of false.
        /// </summary>
        protected override async void workerDoWork(DoWorkEventArgs e)
        {
            base.workerDoWork(e);

            var noOfItems = newNames.Count;
            var tracker = new Lorleno.Common.ProgressTracker.BaseTracker(_worker);

            for (var i = 0; i < noOfItems; i++)
            {
                var iName = newNames[i];
                var newModel = new LineRecordEditorModel(_title, iName, null);
                // The record is added to _list by CreatePasteVariationRecord itself, so the loop
                // must not add it again.
                var newRecord = _model.CreatePasteVariationRecord(_list);
                newRecord.ApplyChanges(newModel);
            }


        }
    }
}
