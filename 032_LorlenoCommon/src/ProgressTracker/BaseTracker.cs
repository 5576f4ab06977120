/*
 * Exposes a BackgroundWorker's pending cancellation request. FinalizeCancellation turns that
 * request into a CancelException, so long-running work can stop by throwing out of its loops.
 */
using Lorleno.Common.CException;
using System.ComponentModel;

namespace Lorleno.Common.ProgressTracker
{
    public class BaseTracker
    {
        protected BackgroundWorker _worker;

        public BaseTracker(BackgroundWorker worker)
        {
            _worker = worker;
        }

        public bool Cancel
        {
            get { return _worker.CancellationPending; }
        }

        public void FinalizeCancellation()
        {
            if (Cancel)
            {
                throw new CancelException();
            }
        }
    }
}
