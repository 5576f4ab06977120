/*
 * Drives the Add Data wizard and the Data Setup import wizard over in-memory data sets. The first
 * test builds each step's page model directly over one data set and checks the values they write
 * through to it. The other tests create the wizard forms on an STA thread under a work item
 * holding a license reader. They register a callback with Answer that inspects the shown dialog
 * and force-closes it, open the dialog, and then assert on what the callback captured. SetUp and
 * TearDown give each test its own temporary folder for CSV files.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.DataImportSettings;
using Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using Lorleno.Client.MyPredictor.Component.Services;
using Lorleno.Client.MyPredictor.Services;
using Lorleno.Client.MyPredictor.Views.DataSection.AddDataWizard;
using Lorleno.Client.MyPredictor.Views.DataSection.DataDescriptionPage;
using Lorleno.Client.MyPredictor.Views.DataSection.DataMappingPage.DataObjects;
using Lorleno.Client.MyPredictor.Views.DataSection.DataScalingPage;
using Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage;
using Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders;
using Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.Csv;
using Lorleno.Client.MyPredictor.Views.DataSection.DataWizard;
using Lorleno.Common;
using Lorleno.Common.Component.DialogHelper;
using Microsoft.Practices.CompositeUI;
using MyPredictor.Tests.Engine;
using NUnit.Framework;
using static MyPredictor.Tests.Views.McdmTests;
using KeyValuePair = Lorleno.Client.BusinessEntity.Interfaces.DataImportSettings.KeyValuePair;

namespace MyPredictor.Tests.Views
{
    /// <summary>
    /// The Add Data wizard, page by page with the models its presenter gives each page over one
    /// data set (Data Setup's re-import is driven through the program in FullEditionPagesTests).
    /// </summary>
    [TestFixture]
    public class DataSectionTests
    {
        private string _folder;

        [SetUp]
        public void SetUp()
        {
            // A random name under the temp path keeps each test's files apart; TearDown deletes
            // the folder with everything in it.
            _folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(_folder);
        }

        [TearDown]
        public void TearDown()
        {
            Directory.Delete(_folder, true);
        }

        private DataSet ReadCsv(string content, out IDataImportSettings settings)
        {
            return ReadCsv(Path.Combine(_folder, "survey.csv"), content, out settings);
        }

        /// <summary>Writes a CSV file and reads it through the "Choose Data Source" CSV provider.</summary>
        internal static DataSet ReadCsv(string path, string content, out IDataImportSettings settings)
        {
            File.WriteAllText(path, content);
            var provider = new CsvDataProvider();
            // Init runs before the settings are assigned. The settings name the CSV provider and
            // carry the file path under the CsvFilePath key, and Validate must pass before Result
            // is read.
            provider.Init();
            provider.DataImportSettings = new DataImportSettings
            {
                LastProvider = DataProviderType.Csv.Oid,
                LastProviderDataImportSettings = new List<KeyValuePair> { new KeyValuePair("CsvFilePath", path) }
            };
            Assert.That(provider.Validate(), Is.True);
            settings = provider.DataImportSettings;
            return provider.Result;
        }

        [Test]
        public void AddDataWizard_ReportsTheUnmappedUniqueAssetId_ThenMapsAndScalesTheCsvRows()
        {
            // An XPO unit of work over an in-memory store keeps the portfolio, template and data
            // out of any database.
            var session = new UnitOfWork(new SimpleDataLayer(new InMemoryDataStore()));
            var template = new Portfolio(session).AddTemplate("Roads", "Roads");
            template.AddServiceIdentity().ShortDescription = "Condition";
            var data = template.AddData();

            // Step 1 - General Settings
            new DataDescriptionPageModel(data) { Name = "Survey 2025" };
            // Step 2 - Choose Data Source
            IDataImportSettings settings;
            // Three data rows sit under a header, so the record count checked at the end is 3 and
            // the Id column reads A1, A2, A3.
            var source = ReadCsv("Id,Name,Length,Condition\nA1,First,100,90\nA2,Second,200,45\nA3,Third,150,20\n", out settings);
            var sourcing = new DataSourcingPageModel(data);
            sourcing.SetSourceData(source, settings);
            Assert.That(sourcing.IsValidTag, Is.True);

            // Step 3 - Mapping: the Unique Asset ID left out is reported and the page stays invalid.
            var mapping = new DataMappingPageDS(data);
            mapping.NetworkMeasureColumn = "Length";
            mapping.AssetNameColumn = "Name";
            mapping.Services.Single().Condition.Mapping = "Condition";
            // Indexing the mapping object by a property name gives that property's error text,
            // which stays non-empty while no column is chosen for the Unique Asset ID.
            Assert.That(mapping[DataMappingPageDS.Properties.UNIQUE_ASSET_ID_COLUMN], Is.Not.Empty);
            Assert.That(mapping.IsValid, Is.False);

            mapping.UniqueAssetIDColumn = "Id";
            var feedbacks = new List<InvalidMappedRecord>();
            // Feedback messages are joined into the failure text, so a refused mapping shows why.
            Assert.That(mapping.ExtraValidation(ref feedbacks), Is.True, string.Join("; ", feedbacks.Select(f => f.Message)));
            Assert.That(mapping.IsValid, Is.True, mapping.Error);

            // Step 4 - Scaling
            var scaling = new DataScalingPageModel(data) { ServiceScalingMethod = ScalingMethod.Percent };
            Assert.That(scaling.IsValid, Is.True, scaling.Error);

            // No wizard runs here, so these checks show that the page models wrote the name,
            // provider, rows and scaling method straight into the data object.
            Assert.That(data.ShortDescription, Is.EqualTo("Survey 2025"));
            Assert.That(data.DataImportSettings.LastProvider, Is.EqualTo(DataProviderType.Csv.Oid));
            Assert.That(data.RecordCount, Is.EqualTo(3));
            Assert.That(data.DataSource.Tables[0].Rows.Cast<DataRow>().Select(r => r["Id"]), Is.EqualTo(new[] { "A1", "A2", "A3" }));
            Assert.That(data.ServiceScalingMethod, Is.EqualTo(ScalingMethod.Percent));
        }

        /// <summary>
        /// STA is required because the wizard creates Windows Forms controls.
        /// </summary>
        [Test, Apartment(ApartmentState.STA)]
        public void AddDataWizard_BuildsItsFourStepsInOrder()
        {
            var workItem = new WorkItem();
            workItem.Services.AddNew<LicenseReader, ILicenseReader>();
            var data = new Portfolio(new UnitOfWork(new SimpleDataLayer(new InMemoryDataStore()))).AddTemplate("Roads", "Roads").AddData();

            var wizard = workItem.SmartParts.AddNew<AddDataWizard>();
            try
            {
                wizard.LoadData(new AddDataWizardModel(data));

                Assert.That(wizard.ChildSections.Select(s => s.SectionDesc.Name),
                    Is.EqualTo(new[] { "Step 1 - General Settings", "Step 2 - Choose Data Source", "Step 3 - Mapping", "Step 4 - Scaling" }));
            }
            finally
            {
                wizard.Close();
            }
        }

        /// <summary>
        /// Data Setup's "Import Data...", as its presenter opens the wizard: the dialog shows the first
        /// step with the rows of the data's source, and the mapping step each service's name and
        /// column (nested members of its rows), keeping a column chosen in the grid.
        /// </summary>
        [Test, Apartment(ApartmentState.STA)]
        public void ImportDataWizard_ShowsTheSourceRows_AndEachServicesMappingToEdit()
        {
            var workItem = new WorkItem();
            workItem.Services.AddNew<LicenseReader, ILicenseReader>();
            var wizard = workItem.SmartParts.AddNew<DataWizard>();
            try
            {
                wizard.LoadData(new DataWizardModel(new EnginePortfolio(1000).Simulation.Data));
                var steps = wizard.ChildSections.ToList();
                // The callback stores what it finds in these locals, and the assertions run on
                // them after Show returns.
                object shown = null;
                var sourceRows = 0;
                var services = new List<string>();
                Answer(form =>
                {
                    // The finally force-closes the dialog even if a lookup throws, so Show can
                    // return.
                    try
                    {
                        // SingleOrDefault gives null if no step is visible, and the test expects
                        // the sourcing page to be the one shown first.
                        shown = steps.SingleOrDefault(c => ((Control)c).Visible);
                        sourceRows = all((Control)steps[0]).OfType<DevExpress.XtraGrid.GridControl>().Single().Rows.Count;

                        // Step 2, the service mappings: each service's name and column, the column edited in the grid.
                        all(form).OfType<Button>().Single(b => b.Text == "Next >").PerformClick();
                        var grid = all((Control)steps[1]).OfType<DevExpress.XtraGrid.GridControl>().Single(g => g.Name == "gridControl2");
                        // Columns are found by visible header text rather than by position, so
                        // hidden columns do not shift the lookup.
                        int column(string header) => grid.Columns.Cast<DataGridViewColumn>().Single(c => c.Visible && c.HeaderText == header).Index;
                        // Row 1 is the Safety service; setting its Service Criteria to Condition
                        // is the grid edit whose effect the last list item checks.
                        grid.Rows[1].Cells[column("Service Criteria")].Value = "Condition";
                        services.AddRange(grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column("Name")].Value + " - " + r.Cells[column("Service Criteria")].Value));
                        // Reading the Safety mapping from the step's data object shows the grid
                        // edit reached the model, which gives the final Condition in the expected
                        // list.
                        services.Add(((DataMappingPageDS)steps[1].SectionData).Services.Single(m => m.Condition.DisplayName == "Safety").Condition.Mapping);
                    }
                    finally
                    {
                        ((XtraDialogForm)form).ForceToClose();
                    }
                });
                // Answer is called before Show, so its callback is in place when the dialog opens.
                new ImportDataHelper(wizard).Show();

                Assert.That(shown, Is.InstanceOf<DataSourcingPage>());
                Assert.That(sourceRows, Is.GreaterThan(0));
                // The expected list is each grid row as "name - criteria", with Surface having no
                // criteria chosen, followed by the Safety mapping read from the model.
                Assert.That(services, Is.EqualTo(new[] { "Condition - Condition", "Safety - Condition", "Surface - ", "Condition" }));
            }
            finally
            {
                wizard.Close();
            }
        }

        /// <summary>
        /// The source step's Import Data, OK with no source read: the dialog stays open, and the
        /// Errors window lists the check's message.
        /// </summary>
        [Test, Apartment(ApartmentState.STA)]
        public void ImportData_OkWithNoSourceRead_ListsTheChecksMessageInTheErrorsWindow()
        {
            List<string> errors = null;
            Answer(form =>
            {
                try
                {
                    // OK is pressed with no source imported, which should leave the dialog open
                    // and raise the owned Errors window whose list is read here.
                    all(form).OfType<Button>().First(b => b.Text == "OK").PerformClick();
                    errors = all(form.OwnedForms.Single(f => f.Text == "Errors")).OfType<ListBox>().Single().Items.Cast<object>().Select(i => i.ToString()).ToList();
                }
                finally
                {
                    ((XtraDialogForm)form).ForceToClose();
                }
            });

            // With the dialog force-closed and nothing read, ShowProviderDialog returns null; it
            // receives a new license reader, null, and an empty set of Esri feature services.
            Assert.That(DataSourcingPage.ShowProviderDialog(new LicenseReader(), null, new IEsriFeatureService[0]), Is.Null);
            Assert.That(errors, Is.EqualTo(new[] { "Please select and import a proper data source." }));
        }
    }
}
