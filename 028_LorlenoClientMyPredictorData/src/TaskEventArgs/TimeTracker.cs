using System;
using System.Collections.Generic;
using System.ComponentModel;
using Lorleno.Common.ProgressTracker;

namespace Lorleno.Client.MyPredictor.Data.TaskEventArgs
{
    /// <summary>
    /// Reports the progress of a file task whose length is estimated in time: the elapsed part of
    /// the expected time, between the start and the finish.
    /// </summary>
    public class TimeTracker : BaseTracker, IProgressTracker
    {
        public enum State
        {
            Initialising,
            Finished,
        };

        private readonly Dictionary<State, int> _progressPcts = new Dictionary<State, int>();
        private readonly Dictionary<State, String> _progressMsgs = new Dictionary<State, String>();

        private const Int32 WORK_START = 5;
        private const Int32 WORK_END = 95;
        private const String FORMAT_STR = "Progress {0}% ...";

        public TimeTracker(BackgroundWorker worker)
            : base(worker)
        {
            _progressPcts.Add(State.Initialising, 0);
            _progressPcts.Add(State.Finished, 100);

            _progressMsgs.Add(State.Initialising, "Initialising...");
            _progressMsgs.Add(State.Finished, "Finished");
        }

        public void UpdateState(Object stateObj)
        {
            State state = (State)stateObj;
            _worker.ReportProgress(_progressPcts[state], _progressMsgs[state]);
        }

        /// <summary>
        /// curPass is the elapsed time and maxPasses the expected time; 250 of 500 gives 50%.
        /// </summary>
        public void UpdatePasses(int curPass, int maxPasses, double remainingMinutes = 0.0)
        {
            int pct = maxPasses <= 0 ? WORK_START : curPass * (WORK_END - WORK_START) / maxPasses + WORK_START;
            if (pct > WORK_END) pct = WORK_END;
            _worker.ReportProgress(pct, String.Format(FORMAT_STR, pct));
        }

        Boolean IProgressTracker.Cancel
        {
            get { return Cancel; }
        }

        void IProgressTracker.FinalizeCancellation()
        {
            FinalizeCancellation();
        }
    }
}
