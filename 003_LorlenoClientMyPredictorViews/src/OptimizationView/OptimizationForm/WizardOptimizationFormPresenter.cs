/*
 * Turns the form's desired services into per-year optimisation filters, runs the optimisation
 * through a task, and later hands the stored result to a result form. RunOptimization must be
 * called before ShowResult, because ShowResult throws while the stored result is null.
 * OptimizationAnalysisTask wraps the engine in a worker. Its workerDoWork runs the yearly
 * optimisation with progress trackers tied to that worker. Its workerComplete either keeps the
 * result or records a SolutionNotFoundException when none came back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Algorithm.Optimization;
using Lorleno.Client.MyPredictor.Algorithm.Optimization.ProgressTracker;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationForm.Wizard;
using Lorleno.Common;
using Lorleno.Common.CException;
using Lorleno.Common.Component.ProgressForm;
using Lorleno.Common.ProgressTracker;
using Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationResultForm;
using Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationResultForm.DataObjects;
using System.ComponentModel;
using Lorleno.Common.Data;

namespace Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationForm
{
    // This class manipulate data centrally and act as a bridge between view and data.
    public class WizardOptimizationFormPresenter : BaseSectionPresenter<IWizardOptimizationForm>
    {
        /// <summary>
        /// Set by RunOptimization from the task's Result and read by ShowResult.
        /// </summary>
        private OptimizationResults _optimizationResult;
        public const int AVERAGE_STRATEGY = 0;
        public const int THRESHOLD_STRATEGY = 1;
        public const int FLEXIBLE_STRATEGY = 2;

        #region Properties

        /// <summary>
        /// Casts the section data on every access, so section data of another type throws
        /// InvalidCastException.
        /// </summary>
        public IOptimizationFormDS DataStore => (IOptimizationFormDS)(SectionData);

        public IEnumerable<IOptimisationPreset> BindingSource_Presets { get; set; }

        public List<IOptimisationPreYearPreset> BindingSource_YearlyBudget { set; get; }

        public DataTable dtScoretype { get; set; }

        public DataTable dtServices { get; set; }
        #endregion

        #region "Methods"

        // To show optimization results
        public void ShowResult(OptimizationResultForm.OptimizationResultForm resultForm, IEnumerable<IDesiredService> DesiredServices,DataTable customerInput)
        {
            if (_optimizationResult == null)
                throw new CException("Invalid optimisation result.");
            try
            {

                // The result form receives the simulation, the stored result, the caller's desired
                // services and the customer input table together.
                resultForm.LoadData(new OptimizationResultFormDS(DataStore.Simulation, _optimizationResult, DesiredServices, customerInput));

            }
            finally
            {
            }
        }

        public void RunOptimization(string ServiceTypes)
        {
            //step 1: retrieve criteria
            var filtersData = new OptimizationFilterDataCollection();

            foreach (var desiredService in DataStore.DesiredServices)
            {
                // Each desired service yields one filter carrying its year and maximum budget; its
                // service criteria are added below.
                var data = new OptimizationFilterData
                {
                    MaximumBudget = desiredService.MaximumBudget,
                    Year = desiredService.Year,
                };

                foreach (var service in desiredService.Serviceparas)
                {
                // Substring test: a service's criteria are added only when its name occurs
                // anywhere in ServiceTypes. With "Roads;Bridges", a service named "Roads" (index
                // 0) is kept and one named "Rail" (-1) is skipped. A name that is part of a longer
                // listed name also matches.
                if (ServiceTypes.IndexOf(service.Name) > -1)
                    data.AddServiceCriteria(service.Root.Oid, service.AvgScore, service.ThresholdScore, service.Name);
                }
                filtersData.Add(data);
            }

            //step 2: run optimization
            var strategyFactory = new OptimizationStrategyFactory();

            // The filter-collection overload is used, so the engine run inside the task receives
            // filtersData.
            var task = new OptimizationAnalysisTask(DataStore.Simulation, strategyFactory, filtersData);
            // The result is read straight after DoWork returns; if the task left it null,
            // ShowResult later throws.
            task.DoWork();

            //step 3: retrieve result
            _optimizationResult = task.Result;
        }

        #endregion
    }

    /// <summary>
    ///     Defines task for async running
    /// </summary>
    public class OptimizationAnalysisTask : BaseTask
    {
        #region Memeber Variables

        private readonly ISimulation _simulation;
        private readonly OptimizationStrategyFactory _optimizationStrategyFactory;
        /// <summary>
        /// Score targets keyed by Guid, set only by the first constructor and not read elsewhere in
        /// this class.
        /// </summary>
        private Dictionary<Guid, double> _requiredScores;
        private OptimizationFilterDataCollection _filterData;
        #endregion

        #region Properties
        /// <summary>
        /// Casts the base task's stored result, which workerComplete assigns only when the engine
        /// returned a non-null result.
        /// </summary>
        public OptimizationResults Result => (OptimizationResults)_result;
        #endregion

        #region Constructors

        public OptimizationAnalysisTask(ISimulation simulation,
            OptimizationStrategyFactory factory, Dictionary<Guid, double> requiredScores)
        {
            _requiredScores = requiredScores;
            _simulation = simulation;
            _optimizationStrategyFactory = factory;

            // Progress reporting is enabled because the trackers built in workerDoWork are given
            // this worker.
            _worker.WorkerReportsProgress = true;
            _worker.WorkerSupportsCancellation = true;
            _caption = "Performing optimisation analysis...";
        }

        public OptimizationAnalysisTask(ISimulation simulation,
            OptimizationStrategyFactory factory, OptimizationFilterDataCollection filterData)
        {
            _filterData = filterData;
            _simulation = simulation;
            _optimizationStrategyFactory = factory;

            _worker.WorkerReportsProgress = true;
            _worker.WorkerSupportsCancellation = true;
            _caption = "Performing optimisation analysis...";
        }

        #endregion

        #region Methods

        protected override void workerDoWork(DoWorkEventArgs e)
        {
            // The base step runs before the engine. The engine's return value goes into e.Result,
            // which BackgroundWorker passes to the completed handler as its own e.Result.
            base.workerDoWork(e);

            var engine = new OptimizationEngine(_optimizationStrategyFactory);
            var optimizationResult = engine.RunOptimizationByYear(new OptimizationTracker(_worker),
                new EmptyAnalysisTracker(_worker), _simulation, _filterData);
            e.Result = optimizationResult;
        }


        protected override void workerComplete(RunWorkerCompletedEventArgs e)
        {
            base.workerComplete(e);

            // A null result means the engine found no solution: Error is set to
            // SolutionNotFoundException and _result is left as it was.
            var optimizationResult = (OptimizationResults)e.Result;
            if (optimizationResult == null)
            {
                Error = new SolutionNotFoundException();
                return;
            }
            _result = optimizationResult;
        }
        #endregion

        #region Exceptions

        /// <summary>
        /// Reported through Error when the engine returns no result, so callers see a
        /// model-revision message instead of an empty result.
        /// </summary>
        public class SolutionNotFoundException : CException
        {
            public SolutionNotFoundException()
                : base(
                    "The intervention level in model decision matrix cannot achieve desired target. Please revise model and re-run analysis.")
            {
            }
        }

        #endregion

    }
}
