/*
 * Writes a small file in the old MPP format, a DSTemplateGroup of typed DataSets saved as XML by
 * XMLDataManager, and imports it into a fresh template with OldMyPredictorImportHelper. The
 * fixture holds one template with one condition criterion and one treatment, one data set of two
 * assets, one model, one strategy with a treatment cost, and two simulations, one of them without
 * a model. The tests check what the import builds, the warnings it collects, and that a file of
 * another format is refused; SetUp writes a new file for each test and TearDown deletes it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.DataExchange;
using MyPredictor.DataStorage.DataObject;
using Mpp = MyPredictor.DataStorage.DataSet;
using NUnit.Framework;

namespace MyPredictor.Tests.DataExchange
{
    /// <summary>
    /// The old MPP import (MainView's importTemplateMpp through OldMyPredictorImportTask): an MPP
    /// file, the XML of the old format's typed DataSets, becomes a template with its data, models,
    /// strategies and simulations.
    /// </summary>
    [TestFixture]
    public class OldMppImportTests
    {
        private string _file;

        [SetUp]
        public void SetUp()
        {
            // The GUID in "N" form gives every test its own file in the shared temp folder.
            _file = Path.Combine(Path.GetTempPath(), "old-mpp-" + Guid.NewGuid().ToString("N") + ".mpp");
            var group = new DSTemplateGroup();

            var template = new Mpp.Template();
            // Typed rows are added by column position, and the leading decimals are ids that later
            // rows refer to, such as data 5, model 6 and strategy 7 in the simulation rows.
            template.t1_template.Rows.Add(1m, "Old roads", null, "Id", "Length", "Rank", null, "Name");
            template.t3_condition_criteria.Rows.Add(1m, 10m, 1m, "Condition", "Cond");
            template.t5_condition_scale.Rows.Add(10m, 1m, "90,100");
            // Score 7 lies outside the scores the import accepts, so it raises ScoreOutOfRange and
            // its range is written on hierarchy 5 with ";" in place of ",".
            template.t5_condition_scale.Rows.Add(10m, 7m, "0,10");
            template.t6_treatment.Rows.Add(1m, "Reseal");
            group.templateList.Add(template);

            var data = new Mpp.Data();
            data.d1_data.Rows.Add(5m, "Survey", "2009");
            data.d2_data_index.Rows.Add(1m, "A1", "100", "1", null, "First");
            data.d2_data_index.Rows.Add(2m, "A2", "200", "2", null, "Second");
            // The two condition values, 95 and 5, fall one in each scale range and come back as
            // the strings "95" and "5" in the imported table.
            data.d2_data_condition.Rows.Add(1m, 10m, 95m);
            data.d2_data_condition.Rows.Add(2m, 10m, 5m);
            group.dataList.Add(data);

            var model = new Mpp.Model();
            model.m1_model.Rows.Add(6m, "Model", null);
            group.modelList.Add(model);

            var strategy = new Mpp.Strategy();
            strategy.s1_strategy.Rows.Add(7m, null, null, 10m, 2.5m);
            strategy.t6_treatment.Rows.Add(20m, 1m);
            // The cost of 12.5 for treatment row 20 becomes the strategy's treatment UnitCost.
            strategy.s3_treatment_costs.Rows.Add(20m, 12.5m);
            group.strategyList.Add(strategy);

            var simulation = new Mpp.Simulation();
            simulation.u1_simulation.Rows.Add("Run", 5m, 6m, 7m);
            group.simulationList.Add(simulation);
            var incomplete = new Mpp.Simulation();
            // A simulation row with a null model is dropped, which leaves only "Run", and is
            // reported as EmptySimulationElement.
            incomplete.u1_simulation.Rows.Add("No model", 5m, null, 7m);
            group.simulationList.Add(incomplete);

            XMLDataManager<DSTemplateGroup>.Save(group, _file);
        }

        [TearDown]
        public void TearDown()
        {
            File.Delete(_file);
        }

        private static ITemplate NewTemplate()
        {
            // The portfolio sits on an XPO UnitOfWork over an in-memory data store rather than on
            // the data access processor.
            var portfolio = new Lorleno.Client.BusinessEntity.Predictor.Core.Portfolio(new UnitOfWork(new SimpleDataLayer(new InMemoryDataStore())));
            return portfolio.AddTemplate("Roads", "Roads");
        }

        [Test]
        public void LoadMppFile_BuildsTemplateDataStrategyAndSimulations()
        {
            ITemplate template = NewTemplate();
            var helper = new OldMyPredictorImportHelper(_file);

            // The tracker wraps a BackgroundWorker with progress and cancellation enabled; the
            // refusal test passes null here, so that test holds only while the format is refused
            // before the tracker is used.
            helper.LoadMppFile(new ImportTracker(new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true }), template);

            Assert.That(template.ShortDescription, Is.EqualTo("Old roads"));
            Assert.That(template.ServiceIdentities.Select(s => s.ShortDescription), Is.EqualTo(new[] { "Condition" }));
            IData data = template.Datas.Single();
            DataTable rows = data.DataSource.Tables["ImportedData"];
            // The column is looked up through the service setting's mapping rather than by a fixed
            // name.
            Assert.That(rows.Rows.Cast<DataRow>().Select(r => r[data.ServiceSettings.Single().Mapping.DataColumnName]), Is.EqualTo(new[] { "95", "5" }));
            Assert.That(data.ServiceSettings.Single().Mapping.Scalings.Single(s => s.Hierarchy == 5).RawDataValues, Is.EqualTo("0;10"), "a score past 5 merges into score 5");
            IStrategy strategy = template.Strategies.Single();
            Assert.That(strategy.ShortDescription, Is.EqualTo("New Strategy"));
            Assert.That(strategy.NumAnalysisYears, Is.EqualTo(10));
            Assert.That(strategy.TreatmentSettings.Single().UnitCost, Is.EqualTo(12.5));
            Assert.That(template.Simulations.Select(s => s.ShortDescription), Is.EqualTo(new[] { "Run" }));
            // SupersetOf lets the import report further warnings besides these three.
            Assert.That(helper.WarningInfo.Keys.Select(k => k.Key), Is.SupersetOf(new[]
            {
                OldMyPredictorImportHelper.WarningType.ScoreOutOfRange,
                OldMyPredictorImportHelper.WarningType.EmptySectionName,
                OldMyPredictorImportHelper.WarningType.EmptySimulationElement
            }));
        }

        [Test]
        public void LoadMppFile_RefusesAFileOfAnotherFormat()
        {
            // Plain text overwrites the XML written by SetUp, so the file can no longer be read as
            // a DSTemplateGroup.
            File.WriteAllText(_file, "not an mpp file");

            Assert.That(() => new OldMyPredictorImportHelper(_file).LoadMppFile(null, NewTemplate()),
                Throws.InstanceOf<Lorleno.Common.CException.CException>().With.Message.Contains("is invalid"));
        }
    }
}
