/*
 * Sends export progress to a BackgroundWorker in two ways: UpdateState reports a named stage with
 * a fixed percentage and message, and UpdatePasses spreads generation passes across the band from
 * 5% to 80%. The constructor fills both lookup tables and then reports Initialising at 0%, so the
 * worker must already accept progress reports. Cancel and FinalizeCancellation reach BaseTracker
 * through the IProgressTracker interface.
 */
using System;
using System.Collections.Generic;
using Lorleno.Common.ProgressTracker;
using System.ComponentModel;

namespace Lorleno.Client.MyPredictor.Report.Components.ProgressTracker
{
    public class ExportTracker : BaseTracker, IProgressTracker
    {
       
        public enum State
        {
            Initialising,
            GenerateData,
            FilterData,
            MergeData,
            Finished,
        };

        private readonly Dictionary<State, int> _progressPcts = new Dictionary<State, int>();
        private readonly Dictionary<State, String> _progressMsgs = new Dictionary<State, String>();

        public ExportTracker(BackgroundWorker worker)
            : base(worker)
        {
            // These readonly bounds must be set before the table entries below, because the
            // GenerateData and FilterData percentages are read from them.
            _generateDataStart = 5;
            _generateDataEnd = 80;
            _progressPcts.Add(State.Initialising, 0);
            _progressPcts.Add(State.GenerateData, _generateDataStart);
            _progressPcts.Add(State.FilterData, _generateDataEnd);
            _progressPcts.Add(State.MergeData, 90);
            _progressPcts.Add(State.Finished, 100);

            _progressMsgs.Add(State.Initialising, "Initialising report...");
            _progressMsgs.Add(State.GenerateData, "Generating export data...");
            _progressMsgs.Add(State.FilterData, "Filtering export data...");
            _progressMsgs.Add(State.MergeData, "Merging export data...");
            _progressMsgs.Add(State.Finished, "Finished");

            UpdateState(State.Initialising);
        }

        #region Base Implementation

        public void UpdateState(Object stateObj)
        {
            State state = (State)stateObj;
            // Every State value has an entry in both tables, so the lookups succeed; an argument
            // that is not a State fails at the cast.
            _worker.ReportProgress(_progressPcts[state], _progressMsgs[state]);
        }

        private readonly Int32 _generateDataStart;
        private readonly Int32 _generateDataEnd;
        private const String FORMAT_STR = "Data generation progress {0}% ...";

        public void UpdatePasses(int curPass, int maxPasses, double remainingMinutes = 0.0)
        {
            // Example with 5 passes: pass 3 gives (2*75/5)+5 = 35, and pass 1 gives 5; pass 0
            // gives -10, which the clamp turns into 0. Integer division truncates, and a maxPasses
            // of 0 throws.
            int pct = ((curPass - 1) * (_generateDataEnd - _generateDataStart) / maxPasses) + _generateDataStart;
            if (pct < 0) pct = 0;

            _worker.ReportProgress(pct, String.Format(FORMAT_STR, pct));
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
