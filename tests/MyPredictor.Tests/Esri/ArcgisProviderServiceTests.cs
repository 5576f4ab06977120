/*
 * Runs ArcgisProviderService against a RestServer started in-process for each test. Each test gets
 * a fresh server with one user, an "Assets" service, a polyline layer and a table. The tests go
 * through the provider's token, service-information, layer, feature and column calls. Most tests
 * first take a token through Token() and pass it to every later call. Two helpers build the field
 * list and the feature batches that the publish tests send. TearDown stops the server, so no state
 * carries from one test to the next.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ArcgisServer;
using Lorleno.Client.ArcgisOnline;
using Lorleno.Client.ArcgisOnline.Contracts.Publish;
using Lorleno.Client.ArcgisOnline.Contracts.Share;
using Lorleno.Client.ArcgisOnline.Helpers;
using Lorleno.Client.ArcgisOnline.Models;
using Lorleno.Client.ArcgisOnline.Services;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace MyPredictor.Tests.Esri
{
    /// <summary>
    /// The ArcGIS client (023) against the local ArcGIS stand-in server.
    /// </summary>
    [TestFixture]
    public class ArcgisProviderServiceTests
    {
        /// <summary>
        /// A new server is created in SetUp for each test and stopped in TearDown.
        /// </summary>
        private RestServer _server;
        private ArcgisProviderService _provider;

        [SetUp]
        public void StartServer()
        {
            _server = new RestServer(0);
            // These credentials are the only ones that Token() and the valid-connection tests use.
            _server.Users["planner"] = "secret";
            var service = _server.AddService("Assets", true);
            // Layer 0 has a geometry type and the second entry is declared as a Table, so service
            // information lists them under layers and tables respectively.
            service.AddLayer(JObject.Parse("{name:'Roads',geometryType:'esriGeometryPolyline'}"));
            service.AddLayer(JObject.Parse("{name:'Inspections',type:'Table'}"));
            _server.Start();
            _provider = new ArcgisProviderService(new ConnectionFactory(), new WebClientHelper(), new XmlDocumentHelper());
        }

        [TearDown]
        public void StopServer()
        {
            _server.Stop();
        }

        /// <summary>
        /// Builds a UserPassword model that points at the server's token URL; a null user and
        /// password are passed through as they stand.
        /// </summary>
        private ServiceInfoModel ServiceModel(string user, string password)
        {
            return new ServiceInfoModel
            {
                Name = "Assets",
                ServiceUrl = _server.ServiceUrl("Assets"),
                GetTokenUrl = _server.TokenUrl,
                SecurityType = AuthType.UserPassword,
                UserInfo = new UserModel { UserId = user, Credential = password }
            };
        }

        /// <summary>
        /// Gets a token by a full login with the valid credentials.
        /// </summary>
        private string Token()
        {
            return _provider.TestConnection(ServiceModel("planner", "secret")).Token;
        }

        [Test]
        public void ValidatesFeatureServiceConnectionWithTokenVersionAndLayers()
        {
            var response = _provider.TestConnection(ServiceModel("planner", "secret"));
            Assert.That(response.Isvalid, Is.True, response.Message);

            var info = _provider.GetServiceInformation(_server.ServiceUrl("Assets"), response.Token);

            Assert.That(info.error, Is.Null);
            Assert.That(_provider.IsValidVersion(info.currentVersion), Is.True);
            Assert.That(EsriGeometryDispenser.IsValidWellKnownCoordinateSystem(info.spatialReference.latestWkid), Is.True);
            // A wkid of 123 must be refused, so the check is not a plain pass-through.
            Assert.That(EsriGeometryDispenser.IsValidWellKnownCoordinateSystem(123), Is.False);
            Assert.That(info.layers.Select(l => l.name), Is.EqualTo(new[] { "Roads" }));
            Assert.That(info.tables.Select(l => l.name), Is.EqualTo(new[] { "Inspections" }));
            Assert.That(_provider.IsValidToken(_server.ServiceUrl("Assets"), response.Token), Is.True);
        }

        [Test]
        public void RejectsWrongPasswordAndMissingToken()
        {
            var response = _provider.TestConnection(ServiceModel("planner", "wrong"));
            Assert.That(response.Isvalid, Is.False);
            Assert.That(response.Message, Does.Contain("Invalid username or password"));

            // With no token the service call returns an error object with code 499 instead of
            // service data.
            var info = _provider.GetServiceInformation(_server.ServiceUrl("Assets"), null);
            Assert.That(info.error.code, Is.EqualTo(499));
            Assert.That(_provider.IsValidToken(_server.ServiceUrl("Assets"), "forged"), Is.False);
        }

        [Test]
        public void RefreshesTokenFromToken()
        {
            // No credentials are given, only an existing token, and the response must still be
            // valid with a usable new token.
            var response = _provider.TestConnection(ServiceModel(null, null), Token());
            Assert.That(response.Isvalid, Is.True, response.Message);
            Assert.That(_provider.IsValidToken(_server.ServiceUrl("Assets"), response.Token), Is.True);
        }

        [Test]
        public void SavedTokenIsReadBackFromTheTokenFile()
        {
            // A unique temporary folder keeps runs apart; it is deleted in finally even when an
            // assertion fails.
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            try
            {
                var url = _server.ServiceUrl("Assets");
                var response = _provider.TestConnection(ServiceModel("planner", "secret"));
                Assert.That(_provider.SaveToken(response, folder, url), Is.True);

                bool valid;
                // A second provider instance shows that the token is read back from the file, not
                // from the first provider's memory.
                var fresh = new ArcgisProviderService(new ConnectionFactory(), new WebClientHelper(), new XmlDocumentHelper());
                Assert.That(fresh.RetrieveLocalToken(folder, url, out valid), Is.EqualTo(response.Token));
                Assert.That(valid, Is.True);
                // A token saved for one URL is not returned for another URL, and valid is then
                // false.
                Assert.That(fresh.RetrieveLocalToken(folder, url + "/other", out valid), Is.Null);
                Assert.That(valid, Is.False);
            }
            finally
            {
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// The fields cover object id, global id, asset id, year, cost and one integer condition
        /// field, in the shape the publish code builds.
        /// </summary>
        private static IEnumerable<FieldContract> PublishFields()
        {
            return new[]
            {
                EsriCommonHelper.GetCoreField(CoreFieldEnum.EsriObjectId),
                EsriCommonHelper.GetCoreField(CoreFieldEnum.EsriGlobalId),
                EsriCommonHelper.StandardFields[CoreFieldEnum.UniqueAssetId],
                EsriCommonHelper.StandardFields[CoreFieldEnum.Year],
                EsriCommonHelper.StandardFields[CoreFieldEnum.Cost],
                EsriCommonHelper.ConstructIntegerServiceCriteriaField("Condition (OCI)")
            };
        }

        /// <summary>
        /// Asset i gets the id "A"+i, cost 10.5*i and condition i % 6, so conditions run 0 to 5;
        /// for i = 1199 that gives cost 12589.5 and condition 5.
        /// </summary>
        private static AddDataContract YearlyFeatures(int assets, int year)
        {
            var data = new AddDataContract();
            for (var i = 0; i < assets; i++)
            {
                data.Add(new FeatureContract
                {
                    attributes = new Dictionary<string, object>
                    {
                        { EsriCommonHelper.StandardFields[CoreFieldEnum.UniqueAssetId].name, "A" + i },
                        { EsriCommonHelper.StandardFields[CoreFieldEnum.Year].name, year.ToString() },
                        { EsriCommonHelper.StandardFields[CoreFieldEnum.Cost].name, 10.5 * i },
                        { EsriCommonHelper.ConstructIntegerServiceCriteriaField("Condition (OCI)").name, i % 6 }
                    }
                });
            }
            return data;
        }

        [Test]
        public void PublishesYearlyFeaturesToNewLayerAndReadsThemBackPageByPage()
        {
            var token = Token();
            var url = _server.ServiceUrl("Assets");
            var model = new FeatureLayerBaseModel { Name = "Simulation 1", GeometryType = "esriGeometryPolygon" };
            var extent = new ExtentContract { xmin = 0, ymin = 0, xmax = 10, ymax = 10, spatialReference = new SpatialReferenceContract { wkid = 102100, latestWkid = 3857 } };

            // The drawing info is built from the model's geometry type, so the renderer checked
            // below comes from this call.
            var created = _provider.CreateFeatureLayer(url, token, model, PublishFields(), extent, EsriGeometryDispenser.GetDrawingInfoContract(model.GeometryTypeEnum));
            Assert.That(created.success, Is.True);
            var layerId = created.layers.Single().id;

            var added = _provider.AddData(url, layerId, token, YearlyFeatures(1200, 2025));
            // All 1200 features of the first batch must succeed, not just the call as a whole.
            Assert.That(added.addResults.Count(r => r.success), Is.EqualTo(1200));
            _provider.AddData(url, layerId, token, YearlyFeatures(1200, 2026));

            var layer = _provider.GetLayerInformation(url, layerId, token);
            Assert.That(layer.drawingInfo.renderer.uniqueValueInfos.Count, Is.EqualTo(7));
            // The new layer's object id field is object_id, not the OBJECTID that layer 0 uses.
            Assert.That(layer.objectIdField, Is.EqualTo("object_id"));

            var data = _provider.GetFeatureData(url, layerId, token);
            // 2400 distinct ids across both batches show that paged reading neither drops nor
            // repeats records.
            Assert.That(data.features.Count, Is.EqualTo(2400));
            Assert.That(data.features.Select(f => Convert.ToInt32(f.attributes["object_id"])).Distinct().Count(), Is.EqualTo(2400));
            var last = data.features.Last().attributes;
            // The last feature is the last one of the 2026 batch, so its asset id, year, cost and
            // condition come from i = 1199.
            Assert.That(last["unique_asset_id"], Is.EqualTo("A1199"));
            Assert.That(last["year"], Is.EqualTo("2026"));
            Assert.That(Convert.ToDouble(last["cost"]), Is.EqualTo(10.5 * 1199));
            Assert.That(Convert.ToInt32(last["Condition__OCI_"]), Is.EqualTo(1199 % 6));
        }

        [Test]
        public void ReadsLayerWithoutNativePagingByObjectIdRanges()
        {
            var token = Token();
            var url = _server.ServiceUrl("Assets");
            // Turning pagination off and capping records at 400 forces the provider to read by
            // object id ranges.
            _server.Services["Assets"].Layers[0].Definition["advancedQueryCapabilities"] = JObject.Parse("{supportsPagination:false}");
            _server.Services["Assets"].Layers[0].Definition["maxRecordCount"] = 400;
            _provider.AddData(url, 0, token, YearlyFeatures(1000, 2025));
            // The ids start at 1, so this removes the first ten of the 1000 features.
            _provider.DeleteFeaturesWithWhereClause(url, 0, token, "OBJECTID<=10");

            var data = _provider.GetFeatureData(url, 0, token);

            // The ids read back must be exactly 11 to 1000, which is 990 values, in ascending
            // order with no gaps or repeats.
            Assert.That(data.features.Select(f => Convert.ToInt32(f.attributes["OBJECTID"])), Is.EqualTo(Enumerable.Range(11, 990)));
        }

        [Test]
        public void DeletesAndTruncatesLayerFeatures()
        {
            var token = Token();
            var url = _server.ServiceUrl("Assets");
            _provider.AddData(url, 0, token, YearlyFeatures(5, 2025));

            // DeleteFeatures is called without a where clause and must remove all five features.
            var deleted = _provider.DeleteFeatures(url, 0, token);
            Assert.That(deleted.deleteResults.Count, Is.EqualTo(5));
            Assert.That(_provider.GetDataCount(url, 0, token), Is.EqualTo(0));

            _provider.AddData(url, 0, token, YearlyFeatures(3, 2025));
            bool supportsTruncate;
            // TruncateLayer reports through supportsTruncate whether the server accepts
            // truncation, and the layer must then be empty.
            var truncated = _provider.TruncateLayer(url, 0, token, out supportsTruncate);
            Assert.That(supportsTruncate, Is.True);
            Assert.That(truncated.success, Is.True);
            Assert.That(_provider.GetDataCount(url, 0, token), Is.EqualTo(0));
        }
        [Test]
        public void ChangesLayerDefinitionsAsThePublishPageDoes()
        {
            var token = Token();
            var url = _server.ServiceUrl("Assets");
            var created = _provider.CreateTableLayer(url, token, new FeatureLayerBaseModel { Name = "Results" }, PublishFields());
            var layerId = created.layers.Single().id;

            // The column name "Road Class" is stored on the server as Road_Class.
            _provider.AddColumns(url, layerId, token, new[] { EsriCommonHelper.ConstructStringPredictorAttributeField("Road Class") });
            _provider.DeleteColumns(url, layerId, token, new[] { EsriCommonHelper.StandardFields[CoreFieldEnum.Cost] });
            _provider.UpdateLayer(url, token, new FeatureLayerBaseModel { LayerId = layerId, Name = "Results 2030", Description = "Renewals" });
            // The call sets the layer's time info; the start time field is asserted below as
            // event_start.
            _provider.AddTimeInfoToLayer(url, token, new FeatureLayerBaseModel { LayerId = layerId }, 1);

            var layer = _provider.GetLayerInformation(url, layerId, token);
            Assert.That(layer.type, Is.EqualTo("Table"));
            Assert.That(layer.name, Is.EqualTo("Results 2030"));
            Assert.That(layer.description, Is.EqualTo("Renewals"));
            Assert.That(layer.fields.Select(f => f.name), Does.Contain("Road_Class").And.Not.Contain("cost"));
            Assert.That(layer.timeInfo.startTimeField, Is.EqualTo("event_start"));

            var toggled = _provider.ToggleLayerDescription(url, token);
            Assert.That(toggled.success, Is.True);
            // After the toggle, the service description reads back empty.
            Assert.That(_provider.GetServiceInformation(url, token).description, Is.Empty);

            var deleted = _provider.DeleteLayer(url, token, new[] { layerId });
            Assert.That(deleted.success, Is.True);
            // After the delete, only the original Inspections table is left among the tables.
            Assert.That(_provider.GetServiceInformation(url, token).tables.Select(l => l.name), Is.EqualTo(new[] { "Inspections" }));
        }
    }
}
