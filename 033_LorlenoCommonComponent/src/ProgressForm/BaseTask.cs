/*
 * Runs a subclass's work on a BackgroundWorker while a modal progress dialog blocks the caller,
 * then reports the outcome synchronously. DoWork clears state, starts the worker and shows the
 * dialog; workerDoWork runs as the worker's job, and workerComplete runs only when the run
 * finishes without cancellation or error. Results and failures come back through the shared
 * _result, Error and IsCanceled members, and any recorded Error is rethrown to the caller once the
 * dialog returns.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using Lorleno.Common.CException;

namespace Lorleno.Common.Component.ProgressForm
{
    public abstract class BaseTask : IDisposable
    {
        /// <summary>
        /// Left for subclasses to fill in workerDoWork or workerComplete; init resets it to null
        /// before each run.
        /// </summary>
        protected object _result;
        protected string _caption;
        protected BackgroundWorker _worker;

        #region Public Property
        public bool IsCanceled { get; protected set; }
        public Exception Error { get; protected set; }
        #endregion Public Property

        protected BaseTask()
        {
            _worker = new BackgroundWorker();
            _worker.WorkerReportsProgress = false;
            _worker.WorkerSupportsCancellation = false;
            _worker.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);
            _worker.RunWorkerCompleted
                += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
            IsCanceled = false;
        }

        #region Public Method
        public void DoWork()
        {
            init();
            doWork();

            // Error is set either by the completion handler from the worker's exception or by the
            // cancel path, so a cancelled run also rethrows its CancelException here.
            if (Error != null)
            {
                throw Error;
            }
        }
        #endregion Public Method

        #region Private Event

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                workerDoWork(e);
            }
            catch (CancelException cEx)
            {
                // Marks the run cancelled so RunWorkerCompleted takes its e.Cancelled branch;
                // Error is stored here because that branch returns before reading e.Error.
                e.Cancel = true;
                Error = cEx;
            }
        }
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                IsCanceled = true;
                return;
            }
            // Exceptions other than CancelException escape the DoWork handler and are captured by
            // BackgroundWorker into e.Error.
            if (e.Error != null)
            {
                Error = e.Error;
                return;
            }
            workerComplete(e);
        }
        #endregion Private Event

        #region Protected Method
        protected virtual void init()
        {
            _result = null;
            Error = null;
        }

        protected virtual void doWork()
        {
            ProgressForm waitingForm = new ProgressForm(_worker);
            waitingForm.Caption = _caption;
            // The backgroundWorker starts running now.  
            _worker.RunWorkerAsync();
            // Display the ProgresSForm as a modal dialog and prevent  
            // any input to the form below it while the backgroundWorker runs.            
            try
            {
                waitingForm.ShowDialog();
            }
            finally
            {
                // remove the progress form  
                waitingForm.Dispose();
            }
        }

        protected virtual void workerDoWork(DoWorkEventArgs e)
        {
        }

        protected virtual void workerComplete(RunWorkerCompletedEventArgs e)
        {
        }
        #endregion Protected Method

        #region IDisposable 成員
        public void Dispose()
        {
            _worker.Dispose();
        }
        #endregion
    }
}
