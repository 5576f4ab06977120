/*
 * Generates export rows on a background worker that has progress reporting and cancellation turned
 * on. The work step gives the export data a tracker built on the same worker and keeps the rows it
 * returns.
 */
using Lorleno.Client.MyPredictor.Report.ExportReport;
using Lorleno.Client.MyPredictor.Report.Components.ProgressTracker;
using Lorleno.Common.Component.ProgressForm;
using System.ComponentModel;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.DegradationProfilePage
{
    public class ExportDegProfileTask : BaseTask
    {
        private readonly ExportDegProfileData _exportData;

        public ExportRows Result { get; private set; }

        public ExportDegProfileTask(ExportDegProfileData exportData)
        {
            _exportData = exportData;
            _worker.WorkerReportsProgress = true;
            _worker.WorkerSupportsCancellation = true;
            _caption = "Generating Export data ...";
        }

        protected override void workerDoWork(DoWorkEventArgs e)
        {
            base.workerDoWork(e);
            // Result stays null until FillData returns on the worker thread.
            var tracker = new ExportTracker(_worker);
            Result = _exportData.FillData(tracker);
        }

    }
}
