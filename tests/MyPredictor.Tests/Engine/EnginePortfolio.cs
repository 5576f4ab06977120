/*
 * Builds a complete simulation in an in-memory XPO session and runs the V5 analysis on it, with
 * reader, engine and runner built as the program's jobs build them. The constructor creates
 * identities, data, model, strategy and then the simulation made from those three. Tests may
 * change Simulation between construction and Run, because Run reads its settings only when called.
 * MapColumns and Map tie entity mappings to the table named Assets and are also used by the demo
 * generator.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using AForge;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Core.DegradationDistributionStrategy;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Core.TreatmentStrategy;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Core.V5;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Common;
using Lorleno.Common.ProgressTracker;

namespace MyPredictor.Tests.Engine
{
    /// <summary>
    /// A small portfolio made through the program's own entities (in memory): two services on the
    /// generic profile (fixed degradation, 10 years), four assets, one treatment (unit cost 10)
    /// triggered by a Condition of state 3 or worse that renews both services, an unmapped treatment
    /// filter, and the same budget in each of five years.
    /// </summary>
    public class EnginePortfolio
    {
        public readonly UnitOfWork Session;
        public readonly ITemplate Template;
        public readonly ISimulation Simulation;
        public readonly ITreatmentIdentity Reseal;
        public readonly ITypeIdentity Surface;

        public EnginePortfolio(double yearlyBudget)
        {
            // The session keeps every entity in memory, and nothing is written to a database.
            Session = new UnitOfWork(new SimpleDataLayer(new InMemoryDataStore()));
            var portfolio = new Portfolio(Session);
            Template = portfolio.AddTemplate("Roads", "Roads");
            var road = Template.AddServiceIdentity();
            road.ShortDescription = "Condition";
            var safety = Template.AddServiceIdentity();
            safety.ShortDescription = "Safety";
            // A treatment filter the data does not map: every asset's value of it is N/A.
            Surface = Template.AddTypeIdentity();
            Surface.ShortDescription = "Surface";
            Reseal = Template.AddTreatmentIdentity();
            Reseal.ShortDescription = "Reseal";

            var source = new DataSet();
            var table = source.Tables.Add("Assets");
            // The service columns carry the services' short descriptions, so that MapColumns can
            // map each service by name.
            foreach (var column in new[] { "Id", "Name", "Length", "Condition", "Safety" })
                table.Columns.Add(column);
            // Values are percentages (ServiceScalingMethod.Percent); in year 0 the tests read the
            // Condition values as states 0, 3, 3 and 4.
            table.Rows.Add("A1", "First", "100", "100", "90");
            table.Rows.Add("A2", "Second", "200", "45", "70");
            table.Rows.Add("A3", "Third", "150", "40", "50");
            table.Rows.Add("A4", "Fourth", "50", "20", "30");

            var data = Template.AddData();
            data.ServiceScalingMethod = ScalingMethod.Percent;
            data.DataSource = source;
            MapColumns(data);
            // RecordCount is also what Run passes to the ThreadSafeRandom constructor.
            data.RecordCount = table.Rows.Count;

            var model = Template.AddModel();
            // There is only one treatment, so Single() picks its setting; only the Condition
            // trigger of the new situation is given a range.
            var situation = model.TreatmentSettings.Single().AddTreatmentSituation();
            var trigger = situation.ServiceTriggers.Single(t => t.Identity.Oid == road.Oid);
            // States 3 to 6 with ScoreMaxAll set make state 3 or worse trigger, which is why A2,
            // A3 and A4 are treated in year 1.
            trigger.ScoreMin = 3;
            trigger.ScoreMax = 6;
            trigger.ScoreMaxAll = true;

            var strategy = Template.AddStrategy();
            strategy.NumAnalysisYears = 5;
            strategy.InflationRate = 0;
            // The cost is 10 per unit of network measure, so A2's length 200 costs 2000.
            strategy.TreatmentSettings.Single().UnitCost = 10;
            // Each of the strategy's budgets gets the same yearly value.
            foreach (var budget in strategy.Budgets)
                budget.BudgetValue = yearlyBudget;
            Simulation = Template.AddSimulation(data, model, strategy);
            Simulation.DegradationStrategyOption = DegradationStrategyOption.FixedDegradationDistribution;
            // Tests that need another pass behaviour set SimulationBehaviour again before calling
            // Run.
            Simulation.SimulationBehaviour = SimulationBehaviour.QuickPass;
        }

        /// <summary>
        /// Maps the data's asset columns and each service to the column of the table "Assets" that
        /// bears its name: Id, Name, Length.
        /// </summary>
        internal static void MapColumns(Lorleno.Client.BusinessEntity.Interfaces.Core.IData data)
        {
            // Unique Asset ID and Asset ID both come from Id; Network Measure comes from Length,
            // which the unit cost multiplies.
            Map(data.GetMapping("Unique Asset ID"), "Id");
            Map(data.GetMapping("Asset ID"), "Id");
            Map(data.GetMapping("Asset Name"), "Name");
            Map(data.GetMapping("Network Measure"), "Length");
            // This relies on each service's ShortDescription being set before mapping, since that
            // text is used as the column name.
            foreach (var service in data.ServiceSettings)
                Map(service.Mapping, service.Identity.ShortDescription);
        }

        internal static void Map(Lorleno.Client.BusinessEntity.Interfaces.Data.IMapping mapping, string column)
        {
            mapping.DataMappingTableName = "Assets";
            mapping.DataMappingColumnName = column;
        }

        public IAnalysisResult Run(IProgressTracker tracker)
        {
            // The reader and the engine share one ThreadSafeRandom built from the record count.
            var random = new ThreadSafeRandom(Simulation.Data.RecordCount);
            var reader = new AnalysisObjectReaderV5(Simulation, random, new DegradationDistributionFactory());
            // The engine takes the pass behaviour, benefit option, service weights and rollover
            // flag from the simulation at the moment of this call.
            var engine = new AnalysisEngineV5(new TreatmentApplyFactory(), random, Simulation.SimulationBehaviour,
                Simulation.BenefitStrategyOption, Simulation.CalculateWeightForServices(), Simulation.SurplusRollover);
            var runner = new AnalysisEngineRunnerV5(reader, new AnalysisResultFactory(), engine);
            // Cancellation and validation failures come out of this call as exceptions;
            // AnalysisResult is read only after it returns normally.
            runner.RunAnalysis(tracker);
            return runner.AnalysisResult;
        }
    }
}
