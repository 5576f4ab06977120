/*
 * Runs a file upgrade on the base task's background worker: workerDoWork calls the update
 * manager's Upgrade with the backup flag, between two states reported through a TimeTracker built
 * on the same worker. An exception is not rethrown; only its message is added to Warnings, so
 * callers learn of a failure by reading Warnings once the task ends.
 */
using System;
using System.Collections.Generic;
using Lorleno.Client.MyPredictor.Data.Manager;
using Lorleno.Client.MyPredictor.Data.TaskEventArgs;
using Lorleno.Common.Component.ProgressForm;

namespace Lorleno.Client.MyPredictor.Views.WelcomeScreenView
{
    /// <summary>
    /// Upgrades a portfolio file to the application's version behind the progress form, with an
    /// optional backup; a failure is kept as a warning.
    /// </summary>
    public class UpdateSchemaTask : BaseTask
    {
        private readonly IUpdateManager _updateManager;
        private readonly string _fileName;
        private readonly bool _withBackup;

        public IList<string> Warnings { get; private set; }

        private readonly TimeTracker _tracker;

        public UpdateSchemaTask(IUpdateManager updateManager, string fileName, bool withBackup)
        {
            _updateManager = updateManager;
            _fileName = fileName;
            _withBackup = withBackup;
            // Progress reports must be enabled because the tracker is built on this worker;
            // cancellation is not offered, so an upgrade runs to its end once started.
            _worker.WorkerReportsProgress = true;
            _worker.WorkerSupportsCancellation = false;
            Warnings = new List<string>();
            _caption = "Updating File...";

            _tracker = new TimeTracker(_worker);
        }

        protected override void workerDoWork(System.ComponentModel.DoWorkEventArgs e)
        {
            base.workerDoWork(e);

            try
            {
                _tracker.UpdateState(TimeTracker.State.Initialising);
                _updateManager.Upgrade(_withBackup);
            }
            catch (Exception ex)
            {
                // Only the message is kept, so an empty Warnings list after the run means Upgrade
                // returned normally.
                Warnings.Add(ex.Message);
            }
            finally
            {
                // Kept in finally so the tracker reaches Finished whether or not the upgrade
                // threw.
                _tracker.UpdateState(TimeTracker.State.Finished);
            }
        }
    }
}
