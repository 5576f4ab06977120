/*
 * Runs a simulation analysis on a background worker. A memory check comes first and may ask the
 * user to confirm. The work then wires a V5 object reader, a result factory and an engine around
 * one shared random generator and runs them with a progress tracker bound to the worker. The
 * result travels back through the worker's completion event, where it is stored so Result can be
 * read once the task has finished.
 */
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Algorithm.Analysis;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.ProgressTracker;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Core;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Core.DegradationDistributionStrategy;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Core.TreatmentStrategy;
using Lorleno.Common.Component.ProgressForm;
using System.ComponentModel;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Core.V5;
using AForge;
using Lorleno.Common.Component.MessageBox;

namespace Lorleno.Client.MyPredictor.Component
{
    public class RunAnalysisTask : BaseTask
    {
        /// <summary>
        /// Set only by workerComplete; if the memory prompt is declined, DoWork leaves e.Result
        /// unset, so this ends up null.
        /// </summary>
        public IAnalysisResult Result => (IAnalysisResult) _result;
        private readonly ISimulation _simulation;
        public RunAnalysisTask(ISimulation simulation)
        {
            _simulation = simulation;
            _caption = "Simulation Running ...";
            _worker.WorkerReportsProgress = true;
            _worker.WorkerSupportsCancellation = true;
        }

        protected override void workerDoWork(DoWorkEventArgs e)
        {
            base.workerDoWork(e);
            var tracker = new AnalysisTracker(_worker);
            // Returning here ends the run with no result instead of cancelling the worker.
            if (!MemoryCheck(_simulation))
                return;

            var numOfAssets = _simulation.Data.RecordCount;
            var degradationDistributionFactory = new DegradationDistributionFactory();
            // One generator, created with the record count, is handed to both the reader and the
            // engine, so both draw from the same source.
            var random = new ThreadSafeRandom(numOfAssets);
            var analysisObjectReader = new AnalysisObjectReaderV5(_simulation, random, degradationDistributionFactory);
            var analysisResultFactory = new AnalysisResultFactory();
            var analysisEngine = new AnalysisEngineV5(new TreatmentApplyFactory(), random, _simulation.SimulationBehaviour, _simulation.BenefitStrategyOption, _simulation.CalculateWeightForServices(),
                _simulation.SurplusRollover);
            var runner = new AnalysisEngineRunnerV5(analysisObjectReader, analysisResultFactory, analysisEngine);
            runner.RunAnalysis(tracker);
            e.Result = runner.AnalysisResult;
        }

        protected override void workerComplete(RunWorkerCompletedEventArgs e)
        {
            base.workerComplete(e);
            _result = e.Result;
        }

        /// <summary>
        /// Returns true without a prompt when the estimate passes; otherwise it shows an OK/Cancel
        /// box and returns true only if OK is chosen.
        /// </summary>
        public static bool MemoryCheck(ISimulation simulation)
        {
            if (MemoryCheckHelper.MemoryCheck(simulation))
                return true;
            var helper = new XtraMessageBoxHelper(MessageBoxButtonTypes.OkCancel);
            helper.LoadData($"The simulation of a large dataset may terminate if it runs out of memory. Do you want to continue?");
            helper.Show();
            return helper.GetReturnType() == MessageBoxButtonTypes.Ok;
        }
    }
}
