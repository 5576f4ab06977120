/*
 * Turns the stages of an analysis run into BackgroundWorker progress reports. UpdateState moves to
 * a stage and reports that stage's fixed starting percentage and message. UpdatePasses then
 * spreads the current stage's passes evenly over the percentages up to the next stage, so
 * UpdateState must come first to fix that span. The cancellation members forward to BaseTracker.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Lorleno.Common.ProgressTracker;

namespace Lorleno.Client.MyPredictor.Algorithm.Analysis.ProgressTracker
{
    /// <summary>
    /// Reports the stages of one analysis run to a BackgroundWorker; each stage's passes fill the
    /// span up to the next stage's percentage.
    /// </summary>
    public class AnalysisTracker : BaseTracker, IProgressTracker
    {
        public enum State { GlobalValidation, ChildValidation, Reading, Analysing, Finished };
        private State _curState;
        /// <summary>
        /// Starting percentage of each stage. The values rise in enum order because UpdatePasses
        /// takes the next enum value as the end of the current span, and Finished closes it at 100.
        /// </summary>
        protected Dictionary<State, int> _progressPcts = new Dictionary<State, int>();
        private Dictionary<State, string> _progressMsgs = new Dictionary<State, string>();

        const string FORMAT_STR = "{0} of {1}...";

        public AnalysisTracker(BackgroundWorker worker) : base(worker)
        {
            _progressPcts.Add(State.GlobalValidation, 0);
            _progressPcts.Add(State.ChildValidation, 5);
            _progressPcts.Add(State.Reading, 10);
            _progressPcts.Add(State.Analysing, 20);
            _progressPcts.Add(State.Finished, 100);

            _progressMsgs.Add(State.GlobalValidation, "Validating...");
            _progressMsgs.Add(State.ChildValidation, "Validating rules...");
            _progressMsgs.Add(State.Reading, "Reading simulation...");
            _progressMsgs.Add(State.Analysing, "Analysing year ");
            _progressMsgs.Add(State.Finished, "Finished");
        }

        public void UpdateState(object stateObj)
        {
            _curState = (State)stateObj;
            _worker.ReportProgress(_progressPcts[_curState], _progressMsgs[_curState]);
        }

        public void UpdatePasses(int curPass, int maxPasses, double remainingMinutes = 0.0)
        {
            // Finished has no next stage to span, and a zero pass count would divide by zero.
            if (_curState == State.Finished || maxPasses <= 0)
                return;
            int stageRange = _progressPcts[_curState + 1] - _progressPcts[_curState];
            // Example: in Analysing (20 to 100) with 5 passes, pass 3 gives 20 + 2 * 80 / 5 = 52.
            // Pass 1 reports the stage start and the last pass stays below the next stage; integer
            // division drops any fraction.
            int percent = _progressPcts[_curState] + (curPass - 1) * stageRange / maxPasses;
            if (percent < 0)
                percent = 0;
            // The pass count is appended to the stage message, giving "Analysing year 3 of 5..."
            // in the Analysing stage.
            _worker.ReportProgress(percent, _progressMsgs[_curState] + string.Format(FORMAT_STR, curPass, maxPasses));
        }

        bool IProgressTracker.Cancel
        {
            get { return base.Cancel; }
        }

        void IProgressTracker.FinalizeCancellation()
        {
            base.FinalizeCancellation();
        }
    }
}
