/*
 * Runs an ESRI publish for one simulation of a template on a BackgroundWorker while a modal
 * progress dialog is shown. The constructor finds the simulation, wires the worker's handlers and
 * builds one presenter that both the worker and the dialog use. DoWork resets state, starts the
 * worker, blocks on the dialog and then rethrows any stored Error. Result exposes the error
 * records that the presenter returned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.ProgressTracker;
using Lorleno.Common.CException;


namespace Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage.PublishResult
{
    public class PublishEsriTask : IDisposable
    {
        string _caption;

        BackgroundWorker _worker;

        readonly ISimulation _simulation;
        readonly ITemplate _template;
        readonly PublishResultPresenter _presenter;
        readonly EsriPublishRecord _record;
        List<PublishErrorRecord> _errorRecords;
        private bool _isPublishAll;

        public bool IsCanceled { get; protected set; }

        public Exception Error { get; protected set; }

        public PublishEsriTask(ITemplate template, EsriPublishRecord record, bool isPublishAll)
        {
            // First throws InvalidOperationException when no simulation matches
            // record.SimulationOid, so construction fails for such a record.
            _simulation = template.Simulations.First(s => s.Oid == record.SimulationOid);
            _template = template;
            _record = record;
            _isPublishAll = isPublishAll;
            _caption = "Publish Progress";

            _worker = new BackgroundWorker();
            _worker.WorkerReportsProgress = true;
            _worker.WorkerSupportsCancellation = true;
            _worker.DoWork += backgroundWorker_DoWork;
            _worker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;

            IsCanceled = false;


            var model = new PublishResultPageModel(_template, _simulation, isPublishAll);
            _presenter = new PublishResultPresenter(model,_worker, _record);
            _errorRecords = new List<PublishErrorRecord>();
        }

        public List<PublishErrorRecord> Result { get { return _errorRecords; } }

        public void DoWork()
        {
            init();
            doWork();

            // Either worker handler may have set Error, and throwing it here surfaces the failure
            // on the caller's thread.
            if (Error != null)
                throw Error;
        }

        /// <summary>
        /// This runs on the worker thread. A CancelException marks the run as cancelled and is also
        /// kept in Error, while any other exception reaches RunWorkerCompleted as e.Error.
        /// </summary>
        void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var tracker = new PublishEsriTracker(_worker);   
                var errors = _presenter.Publish(tracker);
                _errorRecords = errors;
                e.Result = _errorRecords;
            }
            catch (CancelException ex)
            {
                e.Cancel = true;
                Error = ex;
            }
        }

        void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On cancellation this handler only sets IsCanceled, and Error still holds the
            // CancelException stored by the DoWork handler.
            if (e.Cancelled)
            {
                IsCanceled = true;
            }
            else
            {
                if (e.Error != null)
                {
                    Error = e.Error;
                }
            }
        }

        protected virtual void init()
        {
            // Clears the records and error left by an earlier run before the next one starts.
            _errorRecords = new List<PublishErrorRecord>();
            Error = null;
        }

        protected void doWork()
        {
            var form = new PublishResultPage(_presenter)
            {
                Caption = _caption
            };

            // The worker starts before the dialog opens. ShowDialog then blocks the caller until
            // the dialog closes, and the using block disposes the form afterwards.
            _worker.RunWorkerAsync();

            using (form) form.ShowDialog();
        }

        public void Dispose()
        {
            // Only the worker is disposed here, because doWork already disposes the dialog.
            _worker.Dispose();
        }
    }
}
