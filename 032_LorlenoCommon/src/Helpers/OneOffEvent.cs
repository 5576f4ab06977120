/*
 * A single-use gate: Wait blocks until Signal is called, and afterwards returns at once; Signal
 * and Dispose both retire the event.
 */
using System;
using System.Threading;

namespace Lorleno.Common.Helpers
{
    public class OneOffEvent : IDisposable
    {
        private ManualResetEvent _event = new ManualResetEvent(false);

        void IDisposable.Dispose()
        {
            Finish(false);
        }

        public void Signal()
        {
            Finish(true);
        }

        public void Wait()
        {
            var signal = _event;
            if (signal == null) return;
            try
            {
                signal.WaitOne();
            }
            catch (ObjectDisposedException)
            {
                // Event was disposed
            }
        }

        private void Finish(bool signal)
        {
            // The atomic swap to null means only the first caller sets and disposes the event,
            // even under races.
            var evt = Interlocked.Exchange(ref _event, null);

            if (evt == null) return;
            if (signal) { evt.Set(); }
            evt.Dispose();
        }
    }
}
