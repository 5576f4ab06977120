using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Cysalix.Integration.Export;
using Cysalix.Integration.T1WebService;
using Cysalix.Integration.TechOne;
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
        public void CreateProject_SendsTheActivityBudgets_AndTheServiceKeepsThem()
        {
            var messages = new List<string>();
            var activities = _manager.GetActivities("ROADS", messages);
            Assert.AreEqual(new[] { "RESEAL", "RESHEET" }, activities.Select(a => a.Code).ToArray());

            var project = new ExportProject { ProjectCode = "P2026", Description = "Road program" };
            project.Items.Add(new ExportProjectItem("RESEAL", 1200.5));
            project.Items.Add(new ExportProjectItem("RESHEET", 300));

            Assert.IsTrue(_manager.CreateProject("ROADS", "TEMPLATE1", project, messages), string.Join("; ", messages));

            var read = new WorksAndAssetsService(_server.Url).Project_DoRead(new Project_DoReadRequest { WorkSystemName = "ROADS", ProjectCode = "P2026" });
            Assert.IsTrue(read.Successful);
            Assert.AreEqual("TEMPLATE1", read.Project.TemplateProjectCode);
            Assert.AreEqual("Road program", read.Project.Description);
            Assert.AreEqual(new[] { "RESEAL:1200.5", "RESHEET:300" }, read.OperationalItems.Select(i => i.ActivityCode + ":" + i.BudgetAmount1).ToArray());
        }

        [Test]
        public void CreateProject_RefusedByTheService_ReturnsFalseWithItsReasons()
        {
            var project = new ExportProject { ProjectCode = "P1" };
            project.Items.Add(new ExportProjectItem("NOPE", 10));
            var messages = new List<string>();

            Assert.IsFalse(_manager.CreateProject("ROADS", "TEMPLATE1", project, messages));
            Assert.AreEqual(new[] { "Activity NOPE does not exist." }, messages.ToArray());
        }
    }
}
