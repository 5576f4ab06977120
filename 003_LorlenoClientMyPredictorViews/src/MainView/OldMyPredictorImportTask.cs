/*
 * Imports a file into a new template in two stages. On the calling thread, doWork shows an import
 * dialog for picking a category and file, starts the background worker with the dialog's result,
 * and waits on a modal progress form. On the worker thread, workerDoWork adds a template for the
 * chosen category to the portfolio and fills it from the file, reporting progress through a
 * tracker. It returns the template and the warnings as an object array, which workerComplete
 * unpacks into Result and Warnings.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Common.Settings;
using Lorleno.Client.MyPredictor.DataExchange;
using Lorleno.Client.MyPredictor.Interface.Services;
using Lorleno.Client.MyPredictor.Views.Import.Mpp;
using Lorleno.Common.Component.ProgressForm;
using Lorleno.Common.ProgressTracker;

namespace Lorleno.Client.MyPredictor.Views.MainView {
    public class OldMyPredictorImportTask : BaseTask {
        #region Fields
        private IPortfolio _portfolio;
        private IEnumerable<IAssetCategoryObject> _categories;
        #endregion

        #region Property
        /// <summary>
        /// Casts _result, which workerComplete sets; before a run completes it returns whatever
        /// BaseTask holds there.
        /// </summary>
        public ITemplate Result {
            get { return (ITemplate) _result; }
        }

        public IList<string> Warnings { get; private set; }
        #endregion

        public OldMyPredictorImportTask(IPortfolio portfolio, IEnumerable<IAssetCategoryObject> categories) {
            _portfolio = portfolio;
            _categories = categories;
            Warnings = new List<string>();

            _worker.WorkerReportsProgress = true;
            _worker.WorkerSupportsCancellation = true;
            _caption = string.Format("Importing {0} data...", Resources.MyPredictorName);
        }

        #region Override Methods
        protected override void init() {
            base.init();

            // Emptying the list keeps warnings from an earlier run from mixing with the next
            // run's.
            Warnings.Clear();
        }

        protected override void doWork() {
            // Create Dialog
            var dlg = new ImportTemplate();
            dlg.LoadData(new ImportTemplateModel(_categories));
            var helper = new ImportTemplateHelper(dlg);
            helper.Show();

            // If the dialog is not confirmed, the method returns before the worker starts, so no
            // template is added to the portfolio.
            if (!helper.IsOk()) {
                return;
            }

            ImportTemplateResult rt = helper.Result;

            // The form is given the worker, and ShowDialog keeps this method waiting until the
            // form closes; the finally block disposes the form even if the dialog throws.
            var progressWindow = new ProgressForm(_worker) { Caption = _caption };

            _worker.RunWorkerAsync(rt);

            try {
                progressWindow.ShowDialog();
            }
            finally {
                progressWindow.Dispose();
            }
        }

        protected override void workerDoWork(DoWorkEventArgs e) {
            base.workerDoWork(e);

            // Create Template.
            var rt = (ImportTemplateResult)e.Argument;
            // The template is added to the portfolio first, then LoadMppFile fills this same item.
            ITemplate item = _portfolio.AddTemplate(rt.AssetCategory.Id, rt.AssetCategory.Name);

            var tracker = new ImportTracker(_worker);
            var helper = new OldMyPredictorImportHelper(rt.FilePath);
            helper.LoadMppFile(tracker, item);

            // workerComplete reads this array by position, with the template at index 0 and the
            // warnings at index 1, so the order must stay the same in both places.
            e.Result = new object[] { item, helper.WarningInfo };
        }

        protected override void workerComplete(RunWorkerCompletedEventArgs e) {
            base.workerComplete(e);

            var rt = (object[]) e.Result;
            _result = rt[0];

            // Only the message text is kept; the keys, which pair a warning type with a Guid, are
            // dropped.
            foreach (var pair in (IDictionary<KeyValuePair<OldMyPredictorImportHelper.WarningType, System.Guid>, string>) rt[1]) {
                Warnings.Add(pair.Value);
            }
        }
        #endregion
    }
}
