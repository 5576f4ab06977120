/*
 * Runs a report export as a background task that reports progress and can be cancelled. The
 * constructor stores the export inputs and sets up the inherited worker. workerDoWork then passes
 * those inputs, with an ExportTracker bound to that worker, to ExportData.FillData.
 */
using System;
using System.Collections.Generic;
using Lorleno.Common.Component.ProgressForm;
using Lorleno.Client.MyPredictor.Report.ExportReport;
using Lorleno.Client.MyPredictor.Report.Components.ProgressTracker;
using System.ComponentModel;
using Lorleno.Client.MyPredictor.Report.Components;
using DevExpress.XtraPivotGrid;

namespace Lorleno.Client.MyPredictor.Views.ReportView.Components.ExportSettings
{
    public class ExportTask : BaseTask, IDisposable
    {
        readonly ExportData _dataset;
        readonly int _maxYear;
        readonly ICollection<string> _selectedColumns;
        readonly bool _treatmentOnly;
        /// <summary>
        /// Only workerDoWork sets this, so it stays null until that work has finished.
        /// </summary>
        public ExportRows Result
        {
            get;
            private set;
        }

        #region Constructor
        public ExportTask(ExportData ds, int maxYear, ICollection<string> selectedColumns, bool treatmentOnly)
        {
            _dataset = ds;

            _maxYear = maxYear;
            _selectedColumns = selectedColumns;
            _treatmentOnly = treatmentOnly;

            _worker.WorkerReportsProgress = true;
            _worker.WorkerSupportsCancellation = true;
            _caption = "Generating Report ...";
        }
        #endregion

        #region Override Work.
        protected override void workerDoWork(DoWorkEventArgs e)
        {
            base.workerDoWork(e);
            // The tracker wraps the same worker, so progress from FillData goes through the worker
            // that the constructor set to report progress.
            ExportTracker tracker = new ExportTracker(_worker);
            Result = _dataset.FillData(tracker, _selectedColumns, _maxYear, _treatmentOnly);
        }


        #endregion
    }
}
