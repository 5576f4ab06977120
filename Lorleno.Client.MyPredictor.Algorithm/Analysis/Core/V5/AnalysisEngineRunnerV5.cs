/*
 * Builds the AnalysisObject once through the reader, then calls AnalysisEngineV5.RunYear for each
 * year in order on that same object, so each year starts from the states the previous one left.
 * The leftover budget passes between years through one local given by reference, starting at zero.
 */
using Lorleno.Client.MyPredictor.Algorithm.Analysis.ProgressTracker;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Common.ProgressTracker;

namespace Lorleno.Client.MyPredictor.Algorithm.Analysis.Core.V5
{
    /// <summary>
    /// Reads the simulation, then runs the engine over each analysis year in turn; progress and
    /// cancellation go through the tracker.
    /// </summary>
    public class AnalysisEngineRunnerV5
    {
        private readonly AnalysisObjectReader _reader;
        private readonly AnalysisResultFactory _resultFactory;
        private readonly AnalysisEngineV5 _engine;

        public AnalysisEngineRunnerV5(AnalysisObjectReaderV5 reader, AnalysisResultFactory resultFactory, AnalysisEngineV5 engine)
        {
            _reader = reader;
            _resultFactory = resultFactory;
            _engine = engine;
        }

        /// <summary>
        /// Null until a run has finished.
        /// </summary>
        public IAnalysisResult AnalysisResult { get; private set; }

        public void RunAnalysis(IProgressTracker tracker)
        {
            // Cleared first so that a run that throws leaves no result from an earlier run.
            AnalysisResult = null;
            var input = (AnalysisObject) _reader.Read(tracker);
            var result = _resultFactory.CreateResult();
            var surplus = 0.0;
            tracker.UpdateState(AnalysisTracker.State.Analysing);
            for (var i = 0; i < input.Years.Count; i++)
            {
                tracker.FinalizeCancellation();
                // Passes are reported 1-based, e.g. 1 of 10 for the first year.
                tracker.UpdatePasses(i + 1, input.Years.Count);
                _engine.RunYear(input, i, result, _resultFactory, ref surplus, tracker);
            }
            tracker.FinalizeCancellation();
            tracker.UpdateState(AnalysisTracker.State.Finished);
            // Set only after the final cancellation check.
            AnalysisResult = result;
        }
    }
}
