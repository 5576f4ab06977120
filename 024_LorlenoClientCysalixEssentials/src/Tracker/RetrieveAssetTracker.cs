/*
 * Maps each stage of asset retrieval to a fixed progress percentage and message and reports them
 * through a BackgroundWorker. Each stage owns the band from its own percentage up to the next
 * stage's, and UpdatePasses spreads per-page progress across that band. The constructor reports
 * Initialising at 0% right away.
 */
using Lorleno.Common.ProgressTracker;
using System.ComponentModel;
using System.Collections.Generic;

namespace Lorleno.Client.CysalixEssentials.Tracker
{
    public class RetrieveAssetTracker : BaseTracker, IProgressTracker
    {
        public enum State
        {
            Initialising = 0,
            Counting = 1,
            Retrieving = 2,
            Finished = 3
        }

        private State _curState;
        private const string FORMAT_STR = "Loading {0} of {1} Assets...";
        private Dictionary<State, int> _progressPcts = new Dictionary<State, int>();
        private Dictionary<State, string> _progressMsgs = new Dictionary<State, string>();

        public RetrieveAssetTracker(BackgroundWorker worker) : base(worker)
        {
            _progressPcts.Add(State.Initialising, 0);
            _progressPcts.Add(State.Counting, 5);
            _progressPcts.Add(State.Retrieving, 10);
            _progressPcts.Add(State.Finished, 100);

            _progressMsgs.Add(State.Initialising, "Initialising...");
            _progressMsgs.Add(State.Counting, "Getting Asset Count...");
            _progressMsgs.Add(State.Retrieving, "Retrieving Assets...");
            _progressMsgs.Add(State.Finished, "Finished");

            UpdateState(State.Initialising);
        }

        public void UpdateState(object stateObj)
        {
            // stateObj is unboxed to State, and the new state's fixed percentage and message are
            // reported at once.
            _curState = (State)stateObj;
            _worker.ReportProgress(_progressPcts[_curState], _progressMsgs[_curState]);
        }

        public void UpdatePasses(int curPass, int maxPasses, double remainingMinutes = 0)
        {
            // Sizing the band needs the following state, so this is only valid before Finished; in
            // Retrieving the band is 100 - 10 = 90.
            int pctRange = _progressPcts[_curState + 1] - _progressPcts[_curState];
            // Integer math: pass 1000 of 2500 in Retrieving gives 10 + 999 * 90 / 2500 = 10 + 35 =
            // 45 percent. The message joins the state text and the pass text with no space between
            // them.
            int progressPct = _progressPcts[_curState] + ((curPass - 1) * pctRange / maxPasses);
            progressPct = progressPct >= 0 ? progressPct : 0;
            _worker.ReportProgress(progressPct, _progressMsgs[_curState] + string.Format(FORMAT_STR, curPass, maxPasses));
        }

        bool IProgressTracker.Cancel
        {
            get { return Cancel; }
        }

        void IProgressTracker.FinalizeCancellation()
        {
            FinalizeCancellation();
        }
    }
}
