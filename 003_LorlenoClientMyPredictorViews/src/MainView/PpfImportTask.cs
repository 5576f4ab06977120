/*
 * Copies a source template into a target template on the background worker through
 * PpfImportHelper, reporting progress through a tracker bound to the worker. A CancelException
 * from the copy marks the run as cancelled; otherwise Warnings is replaced with the helper's list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Common.Settings;
using Lorleno.Client.MyPredictor.DataExchange;
using Lorleno.Common.CException;
using Lorleno.Common.Component.ProgressForm;
using Lorleno.Common.ProgressTracker;

namespace Lorleno.Client.MyPredictor.Views.MainView {
    public class PpfImportTask : BaseTask {
        private readonly ITemplate _source;
        private readonly ITemplate _target;
        public IList<string> Warnings { get; private set; }

        public PpfImportTask(ITemplate source, ITemplate target) {
            _source = source;
            _target = target;
            Warnings = new List<string>();

            _worker.WorkerReportsProgress = true;
            _worker.WorkerSupportsCancellation = true;
            _caption = string.Format("Importing {0} data...", Resources.MyPredictorName);
        }

        protected override void init() {
            base.init();

            // After a successful run, Warnings refers to the helper's list, so this clears that
            // list rather than the one made in the constructor.
            Warnings.Clear();
        }

        protected override void workerDoWork(DoWorkEventArgs e) {
            base.workerDoWork(e);

            var tracker = new ImportTracker(_worker);
            var helper = new PpfImportHelper();

            try {
                helper.DuplicateTemplate(tracker, _source, _target, true);
            }
            catch (CancelException) {
                e.Cancel = true;
                return;
            }

            // This replaces the reference instead of copying into it, so callers still holding the
            // previous list do not see these warnings.
            Warnings = helper.WarningInfo;
        }
    }
}
