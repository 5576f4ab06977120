/*
 * Runs PublishManager on a simulation from EnginePortfolio against a RestServer table layer that
 * already holds one old feature. It sets up the template's service, layer and publish
 * configuration. Then it publishes and reads the layer back through the provider. It compares
 * every published row with a fresh run of the same portfolio, checking conditions, treatment name
 * and cost. A second test reads by reflection the column that the persistent simulation field maps
 * to.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DevExpress.Xpo;
using ArcgisServer;
using Lorleno.Client.ArcgisOnline;
using Lorleno.Client.ArcgisOnline.Contracts.Share;
using Lorleno.Client.ArcgisOnline.Helpers;
using Lorleno.Client.ArcgisOnline.Services;
using Lorleno.Client.BusinessEntity.Interfaces.Enums;
using Lorleno.Client.BusinessEntity.Predictor.EsriIntegration;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.ProgressTracker;
using Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage;
using Lorleno.Common.ProgressTracker;
using MyPredictor.Tests.Engine;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace MyPredictor.Tests.Esri
{
    /// <summary>
    /// The Esri publish page's PublishManager publishing a simulation's yearly figures to the local
    /// ArcGIS stand-in server.
    /// </summary>
    [TestFixture]
    public class EsriPublishTests
    {
        /// <summary>
        /// Published year attributes are calendar years; subtracting this value gives the analysis
        /// year, so 2021 maps to year 1.
        /// </summary>
        private const int StartYear = 2020;

        private static string Field(CoreFieldEnum field)
        {
            return EsriCommonHelper.StandardFields[field].name;
        }

        [Test]
        public void PublishesEachAssetsYearlyFiguresReplacingTheLayersOldFeatures()
        {
            var server = new RestServer(0);
            var layerOnServer = server.AddService("Assets", false).AddLayer(JObject.Parse("{name:'Roads',type:'Table'}"));
            // This feature must be gone after publishing, which the asset/year comparison checks.
            layerOnServer.Add(JObject.Parse("{attributes:{asset_key:'Old'}}"));
            server.Start();
            try
            {
                var portfolio = new EnginePortfolio(10000);
                var service = portfolio.Template.AddEsriFeatureServices("Assets", "", server.TokenUrl, server.ServiceUrl("Assets"), 0, false);
                var layer = service.AddLayer("Roads", layerOnServer.Id, true);
                layer.LayerType = (int)EsriLayerTypeEnum.TableLayer;
                var config = portfolio.Template.AddEsriPublishConfiguration(layer, portfolio.Simulation);
                // These settings fix which years, extra fields and start year PublishManager uses
                // for this configuration.
                config.IncludedYear = "-1";
                config.ExtraFields = EsriExtraField.None;
                config.StartYear = StartYear;
                // As the page saves it with no service index selected.
                config.IncludedSI = "";
                var provider = new ArcgisProviderService(new ConnectionFactory(), new WebClientHelper(), new XmlDocumentHelper());

                var tracker = new PublishEsriTracker(new BackgroundWorker { WorkerReportsProgress = true });
                // Execute returns a list of errors instead of throwing; an empty list means every
                // step succeeded.
                var errors = new PublishManager(provider).Execute(tracker, portfolio.Simulation);

                // The errors are turned into "action: message" text so that a failure shows what
                // went wrong.
                Assert.IsEmpty(errors.Select(e => e.ActionType + ": " + e.ErrorMessage));
                var features = provider.GetFeatureData(server.ServiceUrl("Assets"), layerOnServer.Id, null).features;
                // Runs the same portfolio again to get the figures that the published rows must
                // match.
                var expected = portfolio.Run(new EmptyTracker());
                // A feature's year attribute can hold several years separated by commas; each
                // becomes its own row, so "2020,2021" gives years 0 and 1.
                var published = features.SelectMany(f => f.attributes[Field(CoreFieldEnum.Year)].ToString().Split(',')
                    .Select(y => new { Asset = f.attributes[Field(CoreFieldEnum.AssetKey)].ToString(), Year = int.Parse(y) - StartYear, f.attributes })).ToList();
                // One row per asset and analysis year (years with equal figures share a feature); the old feature is gone.
                CollectionAssert.AreEquivalent(expected.Years.SelectMany(y => new[] { "A1", "A2", "A3", "A4" }.Select(a => a + "/" + y.Year)),
                    published.Select(p => p.Asset + "/" + p.Year));
                foreach (var row in published)
                {
                    var year = expected.Years.Single(y => y.Year == row.Year);
                    foreach (var condition in year.Conditions.Where(c => c.UniqueAssetId == row.Asset))
                        Assert.AreEqual(condition.Value, Convert.ToInt32(row.attributes[EsriCommonHelper.ConstructIntegerServiceCriteriaField(condition.ServiceName).name]), row.Asset + " " + row.Year);
                    // When an asset has no treatment that year, the row must hold an empty name
                    // and a cost of 0.
                    var treatment = year.Treatments.FirstOrDefault(t => t.UniqueAssetId == row.Asset);
                    Assert.AreEqual(treatment?.TreatmentName ?? "", row.attributes[Field(CoreFieldEnum.RenewalType)], row.Asset + " " + row.Year);
                    Assert.AreEqual(treatment?.Cost ?? 0.0, Convert.ToDouble(row.attributes[Field(CoreFieldEnum.RenewalCost)]), 1e-9, row.Asset + " " + row.Year);
                }
                // At least one Reseal treatment must be published, so the treatment checks do not
                // pass on empty values alone.
                Assert.IsTrue(published.Any(p => p.attributes[Field(CoreFieldEnum.RenewalType)].ToString() == "Reseal"));
            }
            finally
            {
                server.Stop();
            }
        }

        [Test]
        public void PublishSettingsKeepTheSimulationInTheColumnTheMigrationCreates()
        {
            // _0265_AddEsriService creates EsriPublishConfig with the column [Simulation].
            var field = typeof(EsriPublishConfig).GetField("simulation", BindingFlags.NonPublic | BindingFlags.Instance);

            // The private field simulation must map to the column Simulation.
            Assert.AreEqual("Simulation", field.GetCustomAttribute<PersistentAttribute>().MapTo);
        }
    }
}
