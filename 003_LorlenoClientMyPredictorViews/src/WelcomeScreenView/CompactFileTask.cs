/*
 * Compacts an SQL CE database file on a background worker, first upgrading files whose reported
 * version is below 3, and records any failure as a warning instead of throwing. A timer ticking
 * every 100 ms feeds estimated progress to a TimeTracker, with the expected duration estimated
 * from the file size. The timer runs only while the upgrade and compaction are in progress.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Lorleno.Client.MyPredictor.Data.Manager;
using Lorleno.Client.MyPredictor.Data.TaskEventArgs;
using Lorleno.Common.Component.ProgressForm;
using Lorleno.Common.Data;

namespace Lorleno.Client.MyPredictor.Views.WelcomeScreenView
{
    public class CompactFileTask : BaseTask
    {
        private readonly string _fileName;
        private readonly string _password;

        public IList<string> Warnings { get; private set; }

        private const int TIME_INTERVAL = 100;

        private readonly TimeTracker _tracker = null;

        private readonly System.Timers.Timer _basicTimer;

        private long _currentTime;
        private long _expectedTime;

        public CompactFileTask(string fileName, string password)
        {
            _fileName = fileName;
            _password = password;
            _worker.WorkerReportsProgress = true;
            _worker.WorkerSupportsCancellation = false;
            Warnings = new List<string>();
            _caption = "Compacting File...";

            _tracker = new TimeTracker(_worker);

            _basicTimer = new System.Timers.Timer();
            _basicTimer.Elapsed += OnTimedEvent;
            _basicTimer.Interval = TIME_INTERVAL;

            _currentTime = 0;
            // Starting estimate only; workerDoWork replaces it with a size-based value before the
            // timer is enabled.
            _expectedTime = TIME_INTERVAL;
        }
        
        private void OnTimedEvent(object source, System.Timers.ElapsedEventArgs e)
        {
            _currentTime += TIME_INTERVAL;
            // Once elapsed time passes the estimate, the estimate moves up one interval to keep
            // pace. For example, at 600 ms with an estimate of 500, it becomes 600.
            if (_currentTime > _expectedTime)
            {
                _expectedTime += TIME_INTERVAL;
            }

            _tracker.UpdatePasses((int)_currentTime, (int)_expectedTime, 0);
        }

        protected override void workerDoWork(System.ComponentModel.DoWorkEventArgs e)
        {
            // An empty password is accepted and only null is rejected; on rejection the base call,
            // timer and tracker are all skipped.
            if (String.IsNullOrEmpty(_fileName) || _password == null)
            {
                Warnings.Add("Unable to create connection string because filename or password was not defined");
                return;
            }

            base.workerDoWork(e);

            try
            {
                var fileInfo = new FileInfo(_fileName);

                // Assumes about 10,000 bytes per millisecond, so a 5,000,000-byte file is
                // estimated at 500 ms, or five timer ticks.
                _expectedTime = fileInfo.Length / 10000;
                _basicTimer.Enabled = true;
                _tracker.UpdateState(TimeTracker.State.Initialising);

                var manager = new SqlCeFileManager();

                if ((int)manager.GetVersion(_fileName) < 3)
                {
                    manager.Upgrade(_fileName, _password);
                }
                
                manager.Compact(_fileName, _password, false);

                _basicTimer.Enabled = false;
                _tracker.UpdateState(TimeTracker.State.Finished);
            }
            catch (Exception ex)
            {
                // The failure path also stops the timer and finishes the tracker, so the exception
                // message becomes a warning.
                _basicTimer.Enabled = false;
                _tracker.UpdateState(TimeTracker.State.Finished);
                Warnings.Add(ex.Message);
            }
        }
    }
}
