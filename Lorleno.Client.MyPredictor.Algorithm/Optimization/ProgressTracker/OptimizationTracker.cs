using System.ComponentModel;
using Lorleno.Common.ProgressTracker;

namespace Lorleno.Client.MyPredictor.Algorithm.Optimization.ProgressTracker
{
    /// <summary>
    /// Reports the optimisation's passes (year by year) to the worker.
    /// </summary>
    public class OptimizationTracker : BaseTracker, IProgressTracker
    {
        public OptimizationTracker(BackgroundWorker worker) : base(worker)
        {
        }

        public void UpdateState(object stateObj)
        {
            if (stateObj is string)
                _worker.ReportProgress(0, stateObj);
        }

        public void UpdatePasses(int curPass, int maxPasses, double remainingMinutes = 0)
        {
            var percent = maxPasses > 0 ? (curPass - 1) * 100 / maxPasses : 0;
            _worker.ReportProgress(percent < 0 ? 0 : percent, string.Format("Optimising year {0} of {1}...", curPass, maxPasses));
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

    /// <summary>
    /// The tracker of the analyses the optimisation runs inside: it shows nothing, but a cancel of
    /// the worker still stops them.
    /// </summary>
    public class EmptyAnalysisTracker : BaseTracker, IProgressTracker
    {
        public EmptyAnalysisTracker(BackgroundWorker worker) : base(worker)
        {
        }

        public void UpdateState(object stateObj) { }

        public void UpdatePasses(int curPass, int maxPasses, double remainingMinutes = 0) { }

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
