/*
 * Tests the TechOne export. One test checks in memory how mappings are grouped into the export
 * project. The other sends a mapping task to a local T1 server started for that test. SetUp writes
 * a two-line activities file and starts the server on a free loopback port, and TearDown disposes
 * the server and deletes the file, so each test starts from fresh state.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Cysalix.Integration.TechOne;
using Lorleno.Client.MyPredictor.TechOne;
using Lorleno.Client.MyPredictor.TechOne.PageFinish;
using Lorleno.Common.CException;
using NUnit.Framework;
using T1WorksAndAssets;

namespace MyPredictor.Tests.TechOne
{
    /// <summary>
    /// The TechOne export's rules against the local T1 Works and Assets stand-in (the wizard's
    /// export runs in the module tests).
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
            // Binding to port 0 lets the OS choose a free port; the listener is stopped at once so
            // the server can bind that port itself.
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
        public void Project_SumsTheCostsOfTheTreatmentsMappedToOneActivity()
        {
            var model = new ExportWizardModel(null);
            model.Mappings.Add(new MappingItem("Reseal", 1000) { ActivityCode = "RESEAL" });
            model.Mappings.Add(new MappingItem("Resheet", 300) { ActivityCode = "RESHEET" });
            // Two treatments map to RESEAL, so the project must carry one RESEAL item costing 1000
            // + 200.5 = 1200.5, and the assertion puts it ahead of RESHEET at 300.
            model.Mappings.Add(new MappingItem("Minor reseal", 200.5) { ActivityCode = "RESEAL" });

            Assert.AreEqual(new[] { "RESEAL:1200.5", "RESHEET:300" }, model.Project.Items.Select(i => i.ActivityCode + ":" + i.Cost).ToArray());
        }

        [Test]
        public void MappingTask_RefusedByTheService_ThrowsTheServiceReasons()
        {
            var model = new ExportWizardModel(null) { WebUrl = _server.Url, WorkSystem = "ROADS", ProjectTemplate = "TEMPLATE1", ProjectCode = "P1" };
            // NOPE is not among the codes written to the activities file in SetUp, so the server
            // refuses the mapping and its reason must be the exception's only message.
            model.Mappings.Add(new MappingItem("Reseal", 10) { ActivityCode = "NOPE" });

            using (var task = new MappingTask(model))
            {
                var error = Assert.Throws<InfoException>(task.DoWork);
                Assert.AreEqual(new[] { "Activity NOPE does not exist." }, error.Messages.ToArray());
            }
        }
    }
}
