using System.Diagnostics;

namespace Lorleno.Common.Helper
{
    /// <summary>
    /// Stopwatch wrapper that reports both total elapsed time and the gap since the previous
    /// reading.
    /// </summary>
    public class Timer
    {
        private Stopwatch _timer;
        private long _lastTime;
        private long _lastTick;

        /// <summary>
        /// Start tracing.
        /// </summary>
        public void Begin()
        {
            _timer = Stopwatch.StartNew();
            _lastTime = 0;
            _lastTick = 0;
        }

        /// <summary>
        /// Get gab in Millisecod. Time = This time - Last calculation time.
        /// </summary>
        public double GetGapInMilliseconds()
        {
            var currentTime = _timer.ElapsedMilliseconds;
            var interval = currentTime - _lastTime;
            _lastTime = currentTime;
            return interval;
        }

        /// <summary>
        /// Get gap in tick. Time = This time - Last calculation time.
        /// </summary>
        /// <returns></returns>
        public double GetGapInTicks()
        {
            var currentTick = _timer.ElapsedTicks;
            var interval = currentTick - _lastTick;
            _lastTick = currentTick;
            return interval;
        }

        /// <summary>
        /// Get elapsed time.
        /// </summary>
        public double GetElapsedTimeInMilliseconds()
        {
            return _timer.ElapsedMilliseconds;
        }

        /// <summary>
        /// Get elapsed time in tick.
        /// </summary>
        public double GetElapsedTimeInTicks()
        {
            return _timer.ElapsedTicks;
        }

        /// <summary>
        /// Print gab in milliseconds to debug.
        /// </summary>
        /// <param name="prefix"> Prefix </param>
        public void PrintGapInMilliseconds(string prefix)
        {
            Trace.WriteLine("[Gap] " + prefix + " : " + GetGapInMilliseconds() + " ms");
        }

        /// <summary>
        /// Print gab in ticks to debug.
        /// </summary>
        public void PrintGapInTicks(string prefix)
        {
            Trace.WriteLine("[Gap] " + prefix + " : " + GetGapInTicks() + " T");
        }

        /// <summary>
        /// Print elapsed time in milliseconds.
        /// </summary>
        public void PrintElapsedTimeInMilliseconds(string prefix)
        {
            Trace.WriteLine("[Elapsed] " + prefix + " : " + GetElapsedTimeInMilliseconds() + " ms");
        }

        /// <summary>
        /// Print elapsed time in ticks.
        /// </summary>
        public void PrintElapsedTimeInTicks(string prefix)
        {
            Trace.WriteLine("[Elapsed] " + prefix + " : " + GetElapsedTimeInTicks() + " T");
        }
    }
}
