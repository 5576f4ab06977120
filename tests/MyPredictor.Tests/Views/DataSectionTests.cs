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
using Lorleno.Common;
using Lorleno.Common.Component.DialogHelper;
using Microsoft.Practices.CompositeUI;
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
            var session = new UnitOfWork(new SimpleDataLayer(new InMemoryDataStore()));
            var template = new Portfolio(session).AddTemplate("Roads", "Roads");
            template.AddServiceIdentity().ShortDescription = "Condition";
            var data = template.AddData();

            // Step 1 - General Settings
            new DataDescriptionPageModel(data) { Name = "Survey 2025" };
            // Step 2 - Choose Data Source
            IDataImportSettings settings;
            var source = ReadCsv("Id,Name,Length,Condition\nA1,First,100,90\nA2,Second,200,45\nA3,Third,150,20\n", out settings);
            var sourcing = new DataSourcingPageModel(data);
            sourcing.SetSourceData(source, settings);
            Assert.That(sourcing.IsValidTag, Is.True);

            // Step 3 - Mapping: the Unique Asset ID left out is reported and the page stays invalid.
            var mapping = new DataMappingPageDS(data);
            mapping.NetworkMeasureColumn = "Length";
            mapping.AssetNameColumn = "Name";
            mapping.Services.Single().Condition.Mapping = "Condition";
            Assert.That(mapping[DataMappingPageDS.Properties.UNIQUE_ASSET_ID_COLUMN], Is.Not.Empty);
            Assert.That(mapping.IsValid, Is.False);

            mapping.UniqueAssetIDColumn = "Id";
            var feedbacks = new List<InvalidMappedRecord>();
            Assert.That(mapping.ExtraValidation(ref feedbacks), Is.True, string.Join("; ", feedbacks.Select(f => f.Message)));
            Assert.That(mapping.IsValid, Is.True, mapping.Error);

            // Step 4 - Scaling
            var scaling = new DataScalingPageModel(data) { ServiceScalingMethod = ScalingMethod.Percent };
            Assert.That(scaling.IsValid, Is.True, scaling.Error);

            Assert.That(data.ShortDescription, Is.EqualTo("Survey 2025"));
            Assert.That(data.DataImportSettings.LastProvider, Is.EqualTo(DataProviderType.Csv.Oid));
            Assert.That(data.RecordCount, Is.EqualTo(3));
            Assert.That(data.DataSource.Tables[0].Rows.Cast<DataRow>().Select(r => r["Id"]), Is.EqualTo(new[] { "A1", "A2", "A3" }));
            Assert.That(data.ServiceScalingMethod, Is.EqualTo(ScalingMethod.Percent));
        }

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
                    all(form).OfType<Button>().First(b => b.Text == "OK").PerformClick();
                    errors = all(form.OwnedForms.Single(f => f.Text == "Errors")).OfType<ListBox>().Single().Items.Cast<object>().Select(i => i.ToString()).ToList();
                }
                finally
                {
                    ((XtraDialogForm)form).ForceToClose();
                }
            });

            Assert.That(DataSourcingPage.ShowProviderDialog(new LicenseReader(), null, new IEsriFeatureService[0]), Is.Null);
            Assert.That(errors, Is.EqualTo(new[] { "Please select and import a proper data source." }));
        }
    }
}
