/*
 * Runs a batch of simulations one after another on the task's background worker and collects each
 * analysis result keyed by the simulation's Oid. For each simulation it first checks memory,
 * possibly asking the user whether to continue. It then updates a progress tracker and builds a
 * fresh V5 engine, object reader and runner, which it runs with that tracker. The finished
 * dictionary goes to e.Result, and workerComplete copies it into the shared _result that the
 * Result property reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Algorithm.Analysis;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Core;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Core.DegradationDistributionStrategy;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Core.TreatmentStrategy;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Core.V5;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.MyPredictor.Component;
using Lorleno.Client.MyPredictor.Report.Components.ProgressTracker;
using Lorleno.Common.Component.MessageBox;
using Lorleno.Common.Component.ProgressForm;

namespace Lorleno.Client.MyPredictor.Views.Components
{
    public class GroupAnalysisTask : BaseTask
    {
        /// <summary>
        /// Enumerated twice: once by Count() for the progress total and once by the loop.
        /// </summary>
        private readonly IEnumerable<ISimulation> _simulations;

        public GroupAnalysisTask(IEnumerable<ISimulation> simulations)
        {
            _simulations = simulations;
            _caption = "Batch Simulation Running ...";
            _worker.WorkerReportsProgress = true;
            _worker.WorkerSupportsCancellation = true;
        }

        public Dictionary<Guid, IAnalysisResult> Result
        {
            // Filled only by workerComplete, so read it after the worker has finished.
            get { return (Dictionary<Guid, IAnalysisResult>)_result; }
        }

        protected override void workerDoWork(DoWorkEventArgs e)
        {
            base.workerDoWork(e);

            var workerResult = new Dictionary<Guid, IAnalysisResult>();

            var tracker = new GroupAnalysisTracker(_worker);

            // The counter starts at 1, so with three simulations the tracker sees 1/3, 2/3 and
            // 3/3.
            var iter = 1;
            var total = _simulations.Count();

            foreach (var simulation in _simulations)
            {
                if (!MemoryCheck(simulation))
                {
                    // Declining stops the whole batch and leaves e.Result unset, so results of
                    // simulations already run are not passed on.
                    return;
                }

                tracker.UpdateStateContent(iter, total);
                iter++;

                var recordCount = simulation.Data.RecordCount;
                var degradationDistributionFactory = new DegradationDistributionFactory();
                // Seeded with the record count, so two simulations with the same count draw the
                // same random sequence.
                var random = new AForge.ThreadSafeRandom((int)recordCount);
                var resultFactory = new AnalysisResultFactory();
                var analysisEngine = new AnalysisEngineV5(
                    new TreatmentApplyFactory(),
                    random,
                    simulation.SimulationBehaviour,
                    simulation.BenefitStrategyOption,
                    simulation.CalculateWeightForServices(),
                    simulation.SurplusRollover);

                var analysisRunner = new AnalysisEngineRunnerV5(new AnalysisObjectReaderV5(simulation, random, degradationDistributionFactory), resultFactory, analysisEngine);
                analysisRunner.RunAnalysis(tracker);

                // Dictionary.Add throws ArgumentException if two simulations share an Oid.
                workerResult.Add(simulation.Oid, analysisRunner.AnalysisResult);
            }

            e.Result = workerResult;
        }

        protected override void workerComplete(RunWorkerCompletedEventArgs e)
        {
            base.workerComplete(e);

            _result = e.Result;
        }

        private static bool MemoryCheck(ISimulation simulation)
        {
            if (MemoryCheckHelper.MemoryCheck(simulation, false))
            {
                return true;
            }

            var ret = MessageBoxButtonTypes.YesNo;
            var dialog = new XtraMessageBoxHelper(ret);
            dialog.LoadData("The simulation of a large dataset may terminate if it runs out of memory. Do you want to continue?");
            dialog.Show();

            return dialog.GetReturnType() == MessageBoxButtonTypes.Yes;
        }
    }
}
