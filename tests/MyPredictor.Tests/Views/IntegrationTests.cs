/*
 * Drives File > Integration in the full edition for four providers: project export, TechOne,
 * OpenSpatial and Esri. Each test starts the module, grants the one integration right it needs,
 * and starts any local server the provider talks to. It then calls integrate, which queues
 * handlers for the chooser and then for the wizard before running the Integration command, so each
 * modal dialog is filled in when it opens. The drive actions press buttons by their visible text
 * and find controls by name through all. Afterwards each test checks the result in the written
 * file, on the local server, or in the saved portfolio.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml.Linq;
using ArcgisServer;
using Cysalix.Integration.T1WebService;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;
using Lorleno.Client.MyPredictor.Common.Settings;
using Lorleno.Client.MyPredictor.Data.Manager;
using Lorleno.Client.MyPredictor.Esri.Views.FeatureLayerPage;
using Lorleno.Client.MyPredictor.Views.Integration;
using Lorleno.Common;
using Microsoft.Practices.CompositeUI;
using MyPredictor.Licence;
using Newtonsoft.Json.Linq;
using NUnit.Framework;
using OpenSpatialReceiver;
using T1WorksAndAssets;
using static MyPredictor.Tests.Views.McdmTests;
using ClientCommandNames = Lorleno.Client.MyPredictor.Interface.Constants.CommandNames;

namespace MyPredictor.Tests.Startup
{
    /// <summary>
    /// File > Integration in the full edition (set by the test's own call): each provider's wizard,
    /// started from the Integration chooser, driven page by page to its result.
    /// </summary>
    public partial class MyPredictorModuleTests
    {
        [Test]
        public void FullEdition_ProjectExportWritesOneLinePerProjectOfTheChosenMcdmAnalysis()
        {
            var module = startWithDemo();
            licensed(module, MyPredictorLicenseConstants.RIGHT_INTEGRATION_PROJECTEXPORT_OID);
            // Saves an analysis "North" with two projects, for assets A1 and A2, before the wizard
            // runs, so the export should hold those two lines after its header.
            using (var processor = MainContainer.Instance.Services.Get<IDataComponentFacade>().CreateDataAccessProcessor())
            {
                var analysis = processor.Create<IMcdmModel>();
                analysis.ShortDescription = "North";
                foreach (var asset in new[] { "A1", "A2" })
                {
                    var project = analysis.AddProject();
                    project.UniqueAssetId = asset;
                    project.ProjectName = "P" + asset;
                }
                processor.Save();
            }
            var file = Path.Combine(_folder, "projects.csv");

            integrate(module, MyPredictorLicenseConstants.RIGHT_INTEGRATION_PROJECTEXPORT, Lorleno.Client.MyPredictor.ProjectExport.ExportWizardHelper.DEFAULT_TITLE, wizard =>
            {
                press(wizard, "Next >");
                // Index 0 picks the first analysis in the list.
                all(wizard).OfType<ComboBox>().Single(c => c.Name == "comboBox_Analysis").SelectedIndex = 0;
                all(wizard).OfType<TextBox>().Single(t => t.Name == "textEdit_FilePath").Text = file;
                press(wizard, "Next >");
                press(wizard, "Finish");
            });

            // Each line is split on commas and its first two fields are joined again, so a row
            // starting "PA1","A1" compares as that text.
            var lines = File.ReadAllLines(file);
            // The header, then each project's name and asset first.
            Assert.That(lines.Skip(1).Select(l => string.Join(",", l.Split(',').Take(2))), Is.EquivalentTo(new[] { "\"PA1\",\"A1\"", "\"PA2\",\"A2\"" }));
        }

        [Test]
        public void FullEdition_TechOneWizardCreatesTheProjectOfTheSimulationsTreatmentsInWorksAndAssets()
        {
            var module = startWithDemo();
            licensed(module, MyPredictorLicenseConstants.RIGHT_INTEGRATION_TECHONE_OID);
            var activities = Path.Combine(_folder, "activities.csv");
            // A mapping file of activity codes for the server; each line pairs a code with a name.
            File.WriteAllLines(activities, new[] { "RESEAL,Reseal", "RESHEET,Resheet" });
            // Binding to port 0 lets the system choose a free port, and the listener is stopped at
            // once so that the server can bind that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            double mapped = 0;
            using (var server = new T1Server(port, activities))
            {
                integrate(module, MyPredictorLicenseConstants.RIGHT_INTEGRATION_TECHONE, Lorleno.Client.MyPredictor.TechOne.ExportWizardHelper.DEFAULT_TITLE, wizard =>
                {
                    press(wizard, "Next >");
                    all(wizard).OfType<ComboBox>().Single(c => c.Name == "comboBox_Simulation").SelectedIndex = 0;
                    TextBox box(string name) => all(wizard).OfType<TextBox>().Single(t => t.Name == name);
                    box("textBox_WebUrl").Text = server.Url;
                    box("textBox_Configuration").Text = "TEST";
                    box("textBox_WorkSystem").Text = "ROADS";
                    press(wizard, "Connect");
                    box("textBox_ProjectTemplate").Text = "TEMPLATE1";
                    box("textBox_ProjectCode").Text = "P2026";
                    box("textBox_ProjectDescription").Text = "Road program";
                    // Entering the mapping page runs the simulation and lists its treatments.
                    press(wizard, "Next >");
                    var grid = all(wizard).OfType<DataGridView>().Single(g => g.Name == "grid_Mapping" && g.Visible);
                    foreach (DataGridViewRow row in grid.Rows)
                    {
                        // Each treatment row is mapped to RESEAL and its amount in column 1 is
                        // added to mapped, so the whole cost should reach one operational item.
                        row.Cells[2].Value = "RESEAL";
                        mapped += (double)row.Cells[1].Value;
                    }
                    press(wizard, "Next >");
                    press(wizard, "Finish");
                });

                Assert.That(mapped, Is.GreaterThan(0));
                // Reads the project back from the server by work system and project code, as
                // another client would.
                var read = new WorksAndAssetsService(server.Url).Project_DoRead(new Project_DoReadRequest { WorkSystemName = "ROADS", ProjectCode = "P2026" });
                Assert.That(read.Successful, Is.True);
                Assert.That(read.Project.TemplateProjectCode, Is.EqualTo("TEMPLATE1"));
                Assert.That(read.Project.Description, Is.EqualTo("Road program"));
                // There is one item, RESEAL, because rows mapped to the same activity become one
                // item whose amount is their sum; for example, rows of 200 and 300 give 500.
                Assert.That(read.OperationalItems.Select(i => i.ActivityCode), Is.EqualTo(new[] { "RESEAL" }));
                // BudgetAmount1 is text, so it is parsed with the invariant culture to read the
                // decimal point the same way on any locale.
                Assert.That(double.Parse(read.OperationalItems[0].BudgetAmount1, CultureInfo.InvariantCulture), Is.EqualTo(mapped).Within(1e-6));
            }
        }

        [Test]
        public void FullEdition_OpenSpatialWizardSavesTheSimulationsDocument_AndSendsItToTheReceiver()
        {
            var module = startWithDemo();
            licensed(module, MyPredictorLicenseConstants.RIGHT_INTEGRATION_OPENSPATIAL_OID);
            var file = Path.Combine(_folder, "openspatial.xml");
            // Port 0 gives the receiver a free port, and BaseUrl then includes that port.
            var receiver = new Receiver(0, null);
            receiver.Start();
            string service = null;
            try
            {
                integrate(module, MyPredictorLicenseConstants.RIGHT_INTEGRATION_OPENSPATIAL, Lorleno.Client.MyPredictor.OpenSpatial.ExportWizardHelper.DEFAULT_TITLE, wizard =>
                {
                    press(wizard, "Next >");
                    all(wizard).OfType<ComboBox>().Single(c => c.Name == "comboBox_Simulation").SelectedIndex = 0;
                    var services = all(wizard).OfType<DataGridView>().Single(g => g.Name == "grid_Service");
                    // The last row of the services grid becomes the current row, and its first
                    // cell's value is kept to compare with the document's service criterion.
                    services.CurrentCell = services.Rows[services.Rows.Count - 1].Cells[0];
                    service = services.CurrentCell.Value.ToString();
                    press(wizard, "Next >");
                    TextBox box(string name) => all(wizard).OfType<TextBox>().Single(t => t.Name == name);
                    box("textEdit_AssetCategory").Text = "Sealed Roads (urban)";
                    box("textEdit_FilePath").Text = file;
                    // Checking Remote sends the document to the receiver's address as well as
                    // writing the file.
                    all(wizard).OfType<CheckBox>().Single(c => c.Name == "checkEdit_Remote").Checked = true;
                    box("textEdit_ServerUri").Text = receiver.BaseUrl + "simulations";
                    // Entering the finish page runs the simulation and exports its document.
                    press(wizard, "Next >");
                    press(wizard, "Finish");
                });

                var written = XDocument.Load(file);
                var parameter = written.Root.Element("parameter");
                Assert.That((string)parameter.Element("assetCategory"), Is.EqualTo("Sealed Roads (urban)"));
                Assert.That((string)parameter.Element("serviceCriteria"), Is.EqualTo(service));
                var years = written.Root.Element("result").Elements("year").ToList();
                // The result must hold one year element for each year named in the parameter
                // block, and at least one year.
                Assert.That(years.Count, Is.EqualTo(int.Parse((string)parameter.Element("totalYear"))).And.GreaterThan(0));
                Assert.That(years[0].Elements("asset").Select(a => (string)a.Element("serviceScore")), Is.Not.Empty.And.All.Not.Null);
                Assert.That(receiver.Documents.Count, Is.EqualTo(1));
                // The receiver got exactly one document, and it equals the written file node for
                // node.
                Assert.That(XNode.DeepEquals(receiver.Documents[0].Root, written.Root), Is.True);
            }
            finally
            {
                // The receiver is stopped in finally, so a failed test frees its port.
                receiver.Stop();
            }
        }

        /// <summary>
        /// The Esri wizard adds a feature service (its dialog checks it against the ArcGIS server
        /// and takes its details) and one of its layers; Finish saves them on the template.
        /// </summary>
        [Test]
        public void FullEdition_EsriWizardsFinishSavesTheServiceAndLayerCheckedOnTheServer_OnTheTemplate()
        {
            var module = startWithDemo();
            licensed(module, MyPredictorLicenseConstants.RIGHT_INTEGRATION_ESRI_OID);
            var server = new RestServer(0);
            // The server accepts these credentials when the dialog asks the token url for a token.
            server.Users["planner"] = "secret";
            var onServer = server.AddService("Assets", true);
            onServer.ServiceDescription = "Road assets";
            // The service has a single feature layer, "Roads", which the wizard lists and the test
            // checks.
            onServer.AddLayer(JObject.Parse("{name:'Roads',type:'Feature Layer'}"));
            server.Start();
            try
            {
                integrate(module, MyPredictorLicenseConstants.RIGHT_INTEGRATION_ESRI, "Esri ArcGIS Online & ArcGIS Enterprise Integration Wizard", wizard =>
                {
                    press(wizard, "Next >");
                    answer("Add Feature Service", dialog =>
                    {
                        TextBox box(string name) => all(dialog).OfType<TextBox>().Single(t => t.Name == name);
                        box("textEdit_Name").Text = "Roads";
                        // A layer's url is cut back to its feature service.
                        box("textEdit_ServiceUrl").Text = server.ServiceUrl("Assets") + "/0";
                        all(dialog).OfType<ComboBox>().Single().SelectedIndex = 1;
                        box("textEdit_GetTokenUrl").Text = server.TokenUrl;
                        box("textEdit_UserId").Text = "planner";
                        box("textEdit_Credential").Text = "secret";
                    });
                    // Add puts the service entered in the dialog onto the wizard's list.
                    press(wizard, "Add");
                    press(wizard, "Next >");
                    // The layer dialog ticks the first layer listed, which is the service's only
                    // layer.
                    answer(EsriLayerDialogHelper.DEFAULT_TITLE, dialog => all(dialog).OfType<CheckedListBox>().Single().SetItemChecked(0, true));
                    press(wizard, "Add");
                    press(wizard, "Next >");
                    press(wizard, "Finish");
                });

                using (var processor = MainContainer.Instance.Services.Get<IDataComponentFacade>().CreateDataAccessProcessor())
                {
                    // A new processor reads what Finish saved; the first template must hold
                    // exactly one feature service.
                    var saved = processor.Load<IPortfolio>().Single().Templates.First().EsriFeatureServices.Single();
                    Assert.That(saved.Name, Is.EqualTo("Roads"));
                    Assert.That(saved.ServiceUrl, Is.EqualTo(server.ServiceUrl("Assets")));
                    Assert.That(saved.Description, Is.EqualTo("Road assets"));
                    // The description and capabilities were never typed into the dialog, so they
                    // show that it read them from the server.
                    Assert.That(saved.Capabilities, Does.Contain("Query"));
                    Assert.That(saved.LatestWkId, Is.EqualTo(3857));
                    Assert.That(saved.IncludedLayers.Select(l => l.Name), Is.EqualTo(new[] { "Roads" }));
                }
            }
            finally
            {
                server.Stop();
                // Finish saved the settings too, with the update check the test turned off.
                Configurations.Instance.IsCheckUpdate = _checkUpdate;
                Configurations.Instance.Save();
            }
        }

        /// <summary>
        /// File > Integration, the provider named chosen in the chooser, then its wizard (the
        /// dialog with the title given) driven by the test.
        /// </summary>
        private static void integrate(WorkItem module, string provider, string wizardTitle, Action<Form> drive)
        {
            // Set only at the end of the wizard handler, so the assertion fails if the wizard
            // never opened or drive stopped before it finished.
            var driven = false;
            // The handlers are queued before the command runs, because the chooser opens modally
            // and Execute does not return until it closes.
            answer(IntegrationHelper.DEFAULT_TITLE, form =>
            {
                all(form).OfType<ListView>().Single().Items.Cast<ListViewItem>().Single(i => i.Text == provider).Selected = true;
                // The wizard's handler is queued only once the chooser is reached, so it waits for
                // the dialog the chooser leads to.
                answer(wizardTitle, wizard =>
                {
                    drive(wizard);
                    driven = true;
                });
            });
            module.Commands[ClientCommandNames.INTEGRATION_COMMAND].Execute();
            // Lets the messages that remain after the dialogs close run before the assertion.
            Application.DoEvents();
            Assert.That(driven, Is.True);
        }

        private static void press(Form wizard, string button)
        {
            // Only a visible button with that text counts; Single fails if none or several match,
            // so a button on a hidden page is never pressed.
            all(wizard).OfType<Button>().Single(b => b.Visible && b.Text == button).PerformClick();
        }
    }
}
