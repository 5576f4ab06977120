/*
 * Reads real Excel, shapefile and Esri feature-service sources through the "Choose Data Source"
 * providers, each configured the way a data set's saved import settings restore it. The Read
 * helper covers the file-based providers. The Esri test wires up its own provider over a local
 * REST server and a template's feature service. Each test's files go in a temporary folder that
 * TearDown removes.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using ArcgisServer;
using Cysalix.ExcelToolkit;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders;
using Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.EsriFeatureService;
using Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.Excel;
using Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.Shapefile;
using MyPredictor.Tests.Engine;
using Newtonsoft.Json.Linq;
using NUnit.Framework;
using KeyValuePair = Lorleno.Client.BusinessEntity.Interfaces.DataImportSettings.KeyValuePair;

namespace MyPredictor.Tests.Views
{
    /// <summary>
    /// The "Choose Data Source" providers reading real sources, each restored from the import
    /// settings a data set keeps.
    /// </summary>
    [TestFixture]
    public class DataSourceTests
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

        private static DataTable Read(IProvider provider, params KeyValuePair[] settings)
        {
            // Init runs first, then the settings are keyed by the provider's own type with the
            // given key-value pairs; Validate must pass before the single result table is
            // returned.
            provider.Init();
            provider.DataImportSettings = new DataImportSettings
            {
                LastProvider = provider.ProviderType.Oid,
                LastProviderDataImportSettings = settings.ToList()
            };
            Assert.That(provider.Validate(), Is.True);
            return provider.Result.Tables.Cast<DataTable>().Single();
        }

        [Test]
        public void Excel_ReadsTheChosenSheet()
        {
            var source = new DataSet();
            // A sheet named Other comes first, so reading Assets shows the provider picks the
            // sheet by name rather than taking the first one.
            source.Tables.Add("Other").Columns.Add("X");
            var assets = source.Tables.Add("Assets");
            assets.Columns.Add("Id");
            assets.Columns.Add("Condition");
            assets.Rows.Add("A1", "90");
            assets.Rows.Add("A2", "45");
            var path = Path.Combine(_folder, "assets.xlsx");
            ExcelDataSetWriter.CreateWorkbook(source, path);

            var table = Read(new ExcelDataProvider(), new KeyValuePair("ExcelFilePath", path), new KeyValuePair("SelectedSheetName", "Assets"));

            Assert.That(table.Rows.Cast<DataRow>().Select(r => r["Id"] + "=" + r["Condition"]), Is.EqualTo(new[] { "A1=90", "A2=45" }));
        }

        [Test]
        public void Shapefile_ReadsTheAttributesOfTheDbfBesideIt_SkippingDeletedRecords()
        {
            var shp = Path.Combine(_folder, "roads.shp");
            // The shape file holds only zero bytes, so the rows checked must come from the .dbf
            // written beside it under the same base name.
            File.WriteAllBytes(shp, new byte[100]);
            // Two character fields of widths 4 and 6 hold three records; record 1 (R2) is marked
            // deleted, so only R1 and R3 are expected.
            WriteDbf(Path.ChangeExtension(shp, ".dbf"), new[] { "ID", "LENGTH" }, new[] { 4, 6 },
                new[] { new[] { "R1", "120.5" }, new[] { "R2", "80" }, new[] { "R3", "15" } }, deleted: 1);

            var table = Read(new ShapeFileDataProvider(), new KeyValuePair("FileName", shp), new KeyValuePair("TableName", "roads"));

            Assert.That(table.TableName, Is.EqualTo("roads"));
            Assert.That(table.Rows.Cast<DataRow>().Select(r => r["ID"] + "=" + r["LENGTH"]), Is.EqualTo(new[] { "R1=120.5", "R3=15" }));
        }

        [Test]
        public void EsriService_ReadsTheFeaturesOfTheTemplatesLayer()
        {
            var server = new RestServer(0);
            // The layer is a table with an OID field and an AssetId string field; the two features
            // added next carry only AssetId.
            var onServer = server.AddService("Assets", false).AddLayer(JObject.Parse("{name:'Roads',type:'Table',fields:[{name:'OBJECTID',type:'esriFieldTypeOID'},{name:'AssetId',type:'esriFieldTypeString'}]}"));
            onServer.Add(JObject.Parse("{attributes:{AssetId:'A1'}}"));
            onServer.Add(JObject.Parse("{attributes:{AssetId:'A2'}}"));
            server.Start();
            try
            {
                var template = new EnginePortfolio(1000).Template;
                // The template's feature service points at the local server's token and service
                // URLs, and its layer points at the server-side layer's Id.
                var service = template.AddEsriFeatureServices("Assets", "", server.TokenUrl, server.ServiceUrl("Assets"), 0, false);
                var layer = service.AddLayer("Roads", onServer.Id, false);
                var provider = new EsriServiceProvider();
                provider.Init(template.EsriFeatureServices);
                // The provider finds the layer through the SelectedLayer key, which holds the
                // template layer's Oid as a string.
                provider.DataImportSettings = new DataImportSettings
                {
                    LastProvider = DataProviderType.EsriService.Oid,
                    LastProviderDataImportSettings = new List<KeyValuePair> { new KeyValuePair("SelectedLayer", layer.Oid.ToString()) }
                };

                Assert.That(provider.Validate(), Is.True);
                var table = provider.Result.Tables.Cast<DataTable>().Single();
                Assert.That(table.TableName, Is.EqualTo("Roads"));
                Assert.That(table.Rows.Cast<DataRow>().Select(r => r["AssetId"]), Is.EqualTo(new[] { "A1", "A2" }));
            }
            finally
            {
                server.Stop();
            }
        }

        /// <summary>
        /// A dBase III table of character fields; the record at index <paramref name="deleted"/> is
        /// marked deleted.
        /// </summary>
        private static void WriteDbf(string path, string[] names, int[] lengths, string[][] rows, int deleted)
        {
            using (var writer = new BinaryWriter(File.Create(path)))
            {
                // The header is a 32-byte block, then a 32-byte descriptor per field, then the
                // terminator byte, so two fields give 32 + 64 + 1 = 97.
                short headerLength = (short)(32 + 32 * names.Length + 1);
                writer.Write(new byte[] { 3, 125, 1, 1 });
                // The record count is written as a 4-byte int, followed by the header length and
                // the record length as 2-byte shorts.
                writer.Write(rows.Length);
                writer.Write(headerLength);
                // Each record starts with a one-byte deletion flag, so widths 4 and 6 make a
                // record of 1 + 4 + 6 = 11 bytes.
                writer.Write((short)(1 + lengths.Sum()));
                writer.Write(new byte[20]);
                for (int i = 0; i < names.Length; i++)
                {
                    var descriptor = new byte[32];
                    Encoding.ASCII.GetBytes(names[i]).CopyTo(descriptor, 0);
                    // Offset 11 holds the field type, C for character, and offset 16 holds the
                    // field width; the name fills the front of the zero-filled descriptor.
                    descriptor[11] = (byte)'C';
                    descriptor[16] = (byte)lengths[i];
                    writer.Write(descriptor);
                }
                writer.Write((byte)0x0D);
                for (int r = 0; r < rows.Length; r++)
                {
                    // An asterisk marks the record at the deleted index, and a space keeps the
                    // others live; each value is padded with spaces to its field width.
                    writer.Write((byte)(r == deleted ? '*' : ' '));
                    for (int i = 0; i < names.Length; i++)
                        writer.Write(Encoding.ASCII.GetBytes(rows[r][i].PadRight(lengths[i])));
                }
                writer.Write((byte)0x1A);
            }
        }
    }
}
