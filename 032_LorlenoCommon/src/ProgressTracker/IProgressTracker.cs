/*
 * Contract for reporting progress by pass count and state, and for polling cancellation.
 */
namespace Lorleno.Common.ProgressTracker
{
    public interface IProgressTracker
    {
        bool Cancel { get; }

        void UpdateState(object stateObj);
        /// <summary>
        /// Callers that omit remainingMinutes pass 0.
        /// </summary>
        void UpdatePasses(int curPass, int maxPasses, double remainingMinutes = 0);
        void FinalizeCancellation();
    }
}
