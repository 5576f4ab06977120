/*
 * Builds a report DataSet in the background from one group record's root and result through a new
 * ReportManager, and exposes it after completion through Result.
 */
using System.ComponentModel;
using System.Data;
using Lorleno.Client.MyPredictor.Report;
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Common.Component.ProgressForm;

namespace Lorleno.Client.MyPredictor.Views.ReportView.ReportViewerPlus
{
    public class LoadXtraReportTask : BaseTask
    {
        private readonly GroupRecord _record;
        private readonly ReportType _reportType;

        public LoadXtraReportTask(GroupRecord record, ReportType reportType)
        {
            _record = record;
            _reportType = reportType;
            // Unlike LoadReportTask, this task turns on neither progress reporting nor
            // cancellation for its worker.
            _caption = "Generating Report ...";
        }

        protected override void workerDoWork(DoWorkEventArgs e)
        {
            base.workerDoWork(e);
            var reportManager = new ReportManager();
            e.Result = reportManager.GetReportDataSet(_record.Root, _record.Result, _reportType);
        }

        protected override void workerComplete(RunWorkerCompletedEventArgs e)
        {
            base.workerComplete(e);
            _result = e.Result;
        }

        public DataSet Result { 
            // A null result comes back as null, and a result that is not a DataSet throws on this
            // cast.
            get { return (DataSet) _result; }
        }
    }
}
