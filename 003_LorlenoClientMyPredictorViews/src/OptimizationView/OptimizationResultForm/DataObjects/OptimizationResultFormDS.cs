/*
 * Holds the data that an optimisation result form shows and saves: the source simulation, the raw
 * OptimizationResults, the desired services and a DataTable of per-service user input. The
 * constructor flattens the results once. It builds one ResultBudget per result entry, and one
 * ResultPreService per service result in that entry, tagged with the entry's year. These flattened
 * lists hold copied values built at construction, while OptimizationResults still returns the
 * original object. ResultBudget and ResultService have private setters, while ResultPreService is
 * filled property by property.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Algorithm.Optimization;
using Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationForm;
using Lorleno.Common.Extension;
using System.Collections.Generic;
using System.Data;

namespace Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationResultForm.DataObjects
{
    public class OptimizationResultFormDS : IOptimizationResultFormDS
    {
        private IList<IResultBudget> _resultbudget;
        private IList<IResultPreService> _resultservice;
        IList<IResultService> _service;

        IEnumerable< IDesiredService> _desiredServices;
        DataTable _customerUserInput;

        /// <summary>
        /// Arguments are stored as given, with no null checks. A null result throws in the loop
        /// below, while a null desired-services list or input table only shows up when its property
        /// is read.
        /// </summary>
        public OptimizationResultFormDS(ISimulation simulation, OptimizationResults result, IEnumerable<IDesiredService> DesiredServices, DataTable serviceimput)
        {
            Simulation = simulation;
            _desiredServices = DesiredServices;
            OptimizationResults = result;
            _resultservice = new List<IResultPreService>();
            _resultbudget = new List<IResultBudget>();
            _customerUserInput = serviceimput;            

            foreach (var item in result)
            {
                // The budget goes through CeilingFormat and each score through RoundFormat, all
                // with 2. The stored values are these formatted results, not the raw engine
                // numbers.
                var roundup = MathExtension.CeilingFormat(item.Value.Budget, 2);

                _resultbudget.Add(new ResultBudget(item.Value.Year,roundup));

                foreach (var sl in item.Value.ServiceResults)
                {
                    // One item per service per year: two result entries with three service results
                    // each give six ResultPreService items but only two ResultBudget items.
                    var res = new ResultBudget.ResultPreService();
                    res.Year = item.Value.Year;
                    res.ServiceName = sl.ServiceName;
                    res.AverageScore = MathExtension.RoundFormat(sl.AverageScore, 2);
                    res.ThresholdScore = MathExtension.RoundFormat(sl.ThresholdScore, 2);

                    _resultservice.Add(res);
                }
            }            
        }

        public ISimulation Simulation { get; private set; }
        [Lorleno.Common.Toolkit.Validation.LorlenoObjectCollectionValidatorAttribute]
        public IEnumerable<IDesiredService> DesiredServices { get { return _desiredServices; } }
        public OptimizationResults OptimizationResults { get; private set; }
        public IEnumerable<IResultService> ResultService { get { return _service; } }

        public IEnumerable<IResultBudget> ResultBudget { get { return _resultbudget; } }
        public IEnumerable<IResultPreService> ResultServices { get { return _resultservice; } }

        /// <summary>
        /// Returned unchanged; the presenter's CreatePreset reads its colServices, colYears,
        /// colScore and colScoreVal columns row by row.
        /// </summary>
        public DataTable CustomerServiceInput { get { return _customerUserInput; } }
    }

    public class ResultBudget : IResultBudget
    {
        public ResultBudget(int year, double budget)
        {
            Year = year;
            Budget = budget;
        }

        public int Year { get; private set; }
        public double Budget { get; private set; }

        /// <summary>
        /// Built independently of any ResultBudget instance. The constructor above sets only Year,
        /// ServiceName and the two scores, leaving ServiceId and both flags at their defaults.
        /// </summary>
        public class ResultPreService :IResultPreService
        {
            public System.Guid ServiceId { get; set; }

            public string ServiceName { get; set; }

            public int Year { get; set; }

            public double AverageScore { get; set; }

            public double ThresholdScore { get; set; }

            public bool IsAverageAchieved { get; set; }

            public bool IsThresholdAchieved { get; set; }
        }
    }

    public class ResultService : IResultService
    {
        public ResultService(string name, string desc, double averageScore)
        {
            Name = name;
            Description = desc;
            AverageScore = averageScore;
        }

        public string Name { get; private set; }
        public string Description { get; private set; }
        public double AverageScore { get; private set; }
    }
}
