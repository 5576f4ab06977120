using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Cysalix.Integration.T1WebService;
using Cysalix.Integration.TechOne;
using Lorleno.Client.MyPredictor.TechOne;
using Lorleno.Client.MyPredictor.TechOne.PageFinish;
using Lorleno.Common.CException;
using Lorleno.Common.ProgressTracker;
using MyPredictor.Tests.Engine;
using NUnit.Framework;
using T1WorksAndAssets;

namespace MyPredictor.Tests.TechOne
{
    /// <summary>
    /// The TechOne export against the local T1 Works and Assets stand-in.
    /// </summary>
    [TestFixture]
    public class TechOneExportTests
    {
        private string _activitiesFile;
        private T1Server _server;
        private WebServiceManager _manager;

        [SetUp]
        public void StartServer()
        {
            _activitiesFile = Path.GetTempFileName();
            File.WriteAllLines(_activitiesFile, new[] { "RESEAL,Reseal", "RESHEET,Resheet" });
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            _server = new T1Server(port, _activitiesFile);
            _manager = new WebServiceManager(_server.Url, "TEST");
        }

        [TearDown]
        public void StopServer()
        {
            _server.Dispose();
            File.Delete(_activitiesFile);
        }

        [Test]
        public void MappingTask_SendsTheSimulationsTreatmentsAsActivityBudgets_AndTheServiceKeepsThem()
        {
            var portfolio = new EnginePortfolio(10000);
            var result = portfolio.Run(new EmptyTracker());
            var treatmentCost = result.Years.SelectMany(y => y.Treatments).Sum(t => t.Cost);
            Assert.Greater(treatmentCost, 0);

            var model = new ExportWizardModel(null)
            {
                WebUrl = _server.Url, Configuration = "TEST", WorkSystem = "ROADS",
                ProjectTemplate = "TEMPLATE1", ProjectCode = "P2026", ProjectDescription = "Road program",
                Simulation = portfolio.Simulation
            };
            model.Activities = model.WebServiceManager.GetActivities(model.WorkSystem, new List<string>());
            Assert.AreEqual(new[] { "RESEAL", "RESHEET" }, model.Activities.Select(a => a.Code).ToArray());
            model.LoadMappings(result);
            Assert.AreEqual(new[] { "Reseal" }, model.Mappings.Select(m => m.Treatment).ToArray());
            model.Mappings[0].ActivityCode = "RESEAL";

            using (var task = new MappingTask(model))
            {
                task.DoWork();
            }

            var read = new WorksAndAssetsService(_server.Url).Project_DoRead(new Project_DoReadRequest { WorkSystemName = "ROADS", ProjectCode = "P2026" });
            Assert.IsTrue(read.Successful);
            Assert.AreEqual("TEMPLATE1", read.Project.TemplateProjectCode);
            Assert.AreEqual("Road program", read.Project.Description);
            Assert.AreEqual(new[] { "RESEAL" }, read.OperationalItems.Select(i => i.ActivityCode).ToArray());
            Assert.AreEqual(treatmentCost, double.Parse(read.OperationalItems[0].BudgetAmount1, System.Globalization.CultureInfo.InvariantCulture), 1e-6);
        }

        [Test]
        public void Project_SumsTheCostsOfTheTreatmentsMappedToOneActivity()
        {
            var model = new ExportWizardModel(null);
            model.Mappings.Add(new MappingItem("Reseal", 1000) { ActivityCode = "RESEAL" });
            model.Mappings.Add(new MappingItem("Resheet", 300) { ActivityCode = "RESHEET" });
            model.Mappings.Add(new MappingItem("Minor reseal", 200.5) { ActivityCode = "RESEAL" });

            Assert.AreEqual(new[] { "RESEAL:1200.5", "RESHEET:300" }, model.Project.Items.Select(i => i.ActivityCode + ":" + i.Cost).ToArray());
        }

        [Test]
        public void MappingTask_RefusedByTheService_ThrowsTheServiceReasons()
        {
            var model = new ExportWizardModel(null) { WebUrl = _server.Url, WorkSystem = "ROADS", ProjectTemplate = "TEMPLATE1", ProjectCode = "P1" };
            model.Mappings.Add(new MappingItem("Reseal", 10) { ActivityCode = "NOPE" });

            using (var task = new MappingTask(model))
            {
                var error = Assert.Throws<InfoException>(task.DoWork);
                Assert.AreEqual(new[] { "Activity NOPE does not exist." }, error.Messages.ToArray());
            }
        }
    }
}
