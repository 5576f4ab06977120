/*
 * Reports import progress through a BackgroundWorker as a fixed sequence of stages, each with a
 * starting percentage and a message. Callers switch stages with UpdateState, then report progress
 * within the current stage with UpdatePasses. Cancellation is handed to BaseTracker.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Lorleno.Common.ProgressTracker;

namespace Lorleno.Client.MyPredictor.DataExchange
{
    public class ImportTracker : BaseTracker, IProgressTracker
    {
        public enum State { Initialising, Data, Model, Strategy, Simulation, Finished };
        private State _curState;
        /// <summary>
        /// Stage start percentages rise in steps of 20, so each stage spans up to the next stage's
        /// start.
        /// </summary>
        private Dictionary<State, int> _progressPcts = new Dictionary<State, int>();
        private Dictionary<State, string> _progressMsgs = new Dictionary<State, string>();

        const string FORMAT_STR = "Loading {0} of {1}...";

        public ImportTracker(BackgroundWorker worker) : base(worker)
        {
            _progressPcts.Add(State.Initialising, 0);
            _progressPcts.Add(State.Data, 20);
            _progressPcts.Add(State.Model, 40);
            _progressPcts.Add(State.Strategy, 60);
            _progressPcts.Add(State.Simulation, 80);
            _progressPcts.Add(State.Finished, 100);

            _progressMsgs.Add(State.Initialising, "Initialising...");
            _progressMsgs.Add(State.Data, "Importing Data...");
            _progressMsgs.Add(State.Model, "Importing Models...");
            _progressMsgs.Add(State.Strategy, "Importing Strategies...");
            _progressMsgs.Add(State.Simulation, "Importing Simulations...");
            _progressMsgs.Add(State.Finished, "Finished");

            // The tracker reports 0% and "Initialising..." as soon as it is built.
            this.UpdateState(State.Initialising);
        }

        public void UpdateState(object stateObj)
        {
            _curState = (State)stateObj;
            _worker.ReportProgress(_progressPcts[_curState], _progressMsgs[_curState]);
        }

        public void UpdatePasses(int curPass, int maxPasses, double remainingMinutes = 0.0)
        {
            // This needs a following stage, so it only works before Finished.
            int stageRange = _progressPcts[_curState + 1] - _progressPcts[_curState];
            // Multiplication comes before the integer division, so Model (40–60) at pass 3 of 5
            // gives 40 + 2*20/5 = 48.
            int percent = _progressPcts[_curState] + (curPass - 1) * stageRange / maxPasses;
            // A pass of 0 in Initialising would give a negative offset, so the result is raised to
            // zero.
            if (percent < 0)
            {
                percent = 0;
            }
            _worker.ReportProgress(percent, string.Format(_progressMsgs[_curState] + FORMAT_STR, curPass, maxPasses));
        }

        bool IProgressTracker.Cancel
        {
            get
            {
                return base.Cancel;
            }
        }

        void IProgressTracker.FinalizeCancellation()
        {
            base.FinalizeCancellation();
        }
    }
}
