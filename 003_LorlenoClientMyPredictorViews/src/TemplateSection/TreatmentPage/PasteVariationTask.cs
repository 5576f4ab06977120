using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Component;
using Lorleno.Common;
using Lorleno.Common.Component;
using Lorleno.Common.Component.ProgressForm;
using Lorleno.Common.ProgressTracker;
using Lorleno.Client.MyPredictor.Component.UIControls.LineRecordEditor;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentPage
{
    /// <summary>
    /// Background task that creates one unit-cost variation per pasted name. New records go into
    /// the supplied list, not the model's bound VariationRecords.
    /// </summary>
    public class PasteVariationTask: BaseTask
    {
        private BackgroundWorker _worker;
        private List<string> newNames;
        private string _title;
        private TreatmentPageModel _model;
        private List<VariationRecord> _list;

        public PasteVariationTask(List<string> newNames, string title, TreatmentPageModel dataStore, List<VariationRecord> variationList)
        {
            this.newNames = newNames;
            _title = title;
            _model = dataStore;
            _list = variationList;
            _worker = new BackgroundWorker()
            {
                WorkerReportsProgress = true,
                WorkerSupportsCancellation = true
            };
        }

        protected async override void workerDoWork(DoWorkEventArgs e)
        {
            base.workerDoWork(e);
            int totalCount = newNames.Count;
            var tracker = new BaseTracker(_worker);
            // Names are processed in list order; an empty list creates nothing.
            for (int i = 0; i < totalCount; i++)
            {
                var name = newNames[i];

                var data = new LineRecordEditorModel(_title, name, null);

                // Each record adds a new variation to the template before the name is applied.
                var record = _model.CreatePasteVariationRecord(_list);
                record.ApplyChanges(data, false);
            }
        }
    }
}
