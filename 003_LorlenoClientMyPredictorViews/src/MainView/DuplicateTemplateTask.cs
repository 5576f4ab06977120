/*
 * Runs a background job that duplicates one template into another through PpfImportHelper. An
 * ImportTracker reports progress through the worker. Cancellation ends the run with no new
 * warnings, and a completed run exposes the helper's warning list.
 */
using System.Collections.Generic;
using System.ComponentModel;

using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.DataExchange;
using Lorleno.Common.CException;
using Lorleno.Common.ProgressTracker;
using Lorleno.Common.Component.ProgressForm;

namespace Lorleno.Client.MyPredictor.Views.MainView
{
    public class DuplicateTemplateTask : BaseTask
    {
        public IList<string> Warnings { get; private set; }

        private readonly ITemplate _source;
        private readonly ITemplate _target;

        public DuplicateTemplateTask(ITemplate source, ITemplate target)
            : base()
        {
            _source = source;
            _target = target;
            Warnings = new List<string>();

            _worker.WorkerReportsProgress = true;
            _worker.WorkerSupportsCancellation = true;

            _caption = "Duplicating Template...";
        }

        protected override void init()
        {
            base.init();
            // Clears warnings left from an earlier run before this one starts.
            Warnings.Clear();
        }

        protected override void workerDoWork(DoWorkEventArgs e)
        {
            base.workerDoWork(e);

            var tracker = new ImportTracker(_worker);

            var importHelper = new PpfImportHelper();
            try
            {
                importHelper.DuplicateTemplate(tracker, _source, _target, false);
            }
            catch (CancelException)
            {
                // Marks the run as cancelled and skips copying warnings, so Warnings stays empty
                // after init.
                e.Cancel = true;
                return;
            }

            // Replaces the list with the helper's own list rather than copying entries into it.
            Warnings = importHelper.WarningInfo;
        }
    }
}
