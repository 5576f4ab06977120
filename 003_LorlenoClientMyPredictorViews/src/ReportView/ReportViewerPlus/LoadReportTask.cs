/*
 * Runs report data generation on a background worker. The constructor stores the report type,
 * repository, group records and licence flag, and turns on progress reporting and cancellation.
 * The work step gives the repository a progress tracker bound to the worker, the records and the
 * flag, then marks the tracker finished. On completion the worker's result is copied into the task
 * for callers to read through Result.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Lorleno.Client.MyPredictor.Report;
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Client.MyPredictor.Report.Components.ProgressTracker;
using Lorleno.Common.Component.ProgressForm;

namespace Lorleno.Client.MyPredictor.Views.ReportView.ReportViewerPlus
{
    public class LoadReportTask : BaseTask
    {
        protected override void workerComplete(RunWorkerCompletedEventArgs e)
        {
            base.workerComplete(e);
            // Until the worker completes, Result returns whatever _result held before.
            _result = e.Result;
        }

        public object Result
        {
            get { return _result; }
        }

        public LoadReportTask(ReportType reportType, ReportRepository repository, IEnumerable<GroupRecord> records, bool hasEnvParam)
        {
            _records = records;
            _reportType = reportType;
            _repository = repository;
            _hasEnvParamLicense = hasEnvParam;
            _worker.WorkerReportsProgress = true;
            _worker.WorkerSupportsCancellation = true;
            _caption = "Generating Report ...";
        }

        private readonly IEnumerable<GroupRecord> _records;
        private readonly ReportType _reportType;
        private readonly ReportRepository _repository;
        private readonly bool _hasEnvParamLicense;

        protected override void workerDoWork(DoWorkEventArgs e)
        {
            base.workerDoWork(e);
            var tracker = new ReportTracker(_worker);
            // The arguments go in as one object array ordered tracker, records, licence flag, with
            // the records cast to IGroupRecord.
            e.Result = _repository.CreateData(_reportType, new object[] { tracker, _records.Cast<IGroupRecord>(), _hasEnvParamLicense });
            // Reached only if CreateData returns without throwing.
            tracker.UpdateState(ReportTracker.State.Finished);
        }
    }
}
