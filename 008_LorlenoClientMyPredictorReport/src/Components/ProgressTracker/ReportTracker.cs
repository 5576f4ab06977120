/*
 * Tracks a report run with only two fixed stages, Initialising at 0% and Finished at 100%, plus
 * per-pass progress. UpdatePasses maps passes linearly into the band from _begin to _end, which is
 * 0 to 100 unless SetPassRange narrows it. The constructor reports Initialising at once, and
 * cancellation is forwarded to BaseTracker.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Lorleno.Common.ProgressTracker;

namespace Lorleno.Client.MyPredictor.Report.Components.ProgressTracker
{
    public class ReportTracker : BaseTracker, IProgressTracker
    {
        public enum State
        {
            Initialising,
            Finished,
        };

        private readonly Dictionary<State, int> _progressPcts = new Dictionary<State, int>();
        private readonly Dictionary<State, String> _progressMsgs = new Dictionary<State, String>();

        public ReportTracker(BackgroundWorker worker)
            : base(worker)
        {   
            _begin = 0;
            _end = 100;
            
            _progressPcts.Add(State.Initialising, 0);
            _progressPcts.Add(State.Finished, 100);

            _progressMsgs.Add(State.Initialising, "Initialising report...");
            _progressMsgs.Add(State.Finished, "Finished");

            UpdateState(State.Initialising);
        }

        #region Base Implementation

        public void UpdateState(Object stateObj)
        {
            State state = (State)stateObj;
            _worker.ReportProgress(_progressPcts[state], _progressMsgs[state]);
        }

        /// <summary>
        /// Not readonly, so SetPassRange can move the band after construction.
        /// </summary>
        private Int32 _begin;
        private Int32 _end;
        private const String FORMAT_STR = "Calculation progress {0}% ...";

        public void UpdatePasses(int curPass, int maxPasses, double remainingMinutes = 0.0)
        {
            // Example: after SetPassRange(20, 60), pass 3 of 4 gives (2*40/4)+20 = 40. The last
            // pass stays below _end, and 100 comes only from the Finished state.
            int pct = ((curPass - 1) * (_end - _begin) / maxPasses) + _begin;
            if (pct < 0) pct = 0;

            _worker.ReportProgress(pct, String.Format(FORMAT_STR, pct));
        }

        /// <summary>
        /// The values are stored exactly as given and change only the UpdatePasses calls that
        /// follow.
        /// </summary>
        public void SetPassRange(int begin, int end)
        {
            _begin = begin;
            _end = end;
        }

        Boolean IProgressTracker.Cancel
        {
            get
            {
                return Cancel;
            }
        }
        void IProgressTracker.FinalizeCancellation()
        {
            FinalizeCancellation();
        }

        #endregion

    }
}
