/*
 * A no-op progress tracker: Cancel is always false, updates are ignored and FinalizeCancellation
 * never throws.
 */
namespace Lorleno.Common.ProgressTracker
{
    public class EmptyTracker : IProgressTracker
    {
        public bool Cancel
        {
            get { return false; }
        }
        public void UpdateState(object stateObj) { }
        public void UpdatePasses(int curPass, int maxPasses, double remainingMinutes = 0) { }
        public void FinalizeCancellation() { }
    }
}
