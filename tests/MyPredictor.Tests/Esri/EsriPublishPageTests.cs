using System.Linq;
using System.Windows.Forms;
using ArcgisServer;
using Lorleno.Client.ArcgisOnline;
using Lorleno.Client.ArcgisOnline.Contracts.Share;
using Lorleno.Client.ArcgisOnline.Helpers;
using Lorleno.Client.ArcgisOnline.Services;
using Lorleno.Client.BusinessEntity.Interfaces.Enums;
using Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage;
using Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage.PublishResult;
using Lorleno.Common;
using MyPredictor.Tests.Engine;
using Newtonsoft.Json.Linq;
using NUnit.Framework;
using static MyPredictor.Tests.Views.McdmTests;

namespace MyPredictor.Tests.Esri
{
    /// <summary>
    /// The Esri ArcGIS Integration page's publish run (the progress window over the publish task)
    /// against the local ArcGIS stand-in server (needs a display: xvfb-run).
    /// </summary>
    [TestFixture]
    public class EsriPublishPageTests
    {
        [Test]
        public void PublishingASimulationFromThePageFillsItsLayerOnTheServer()
        {
            var server = new RestServer(0);
            var layerOnServer = server.AddService("Assets", false).AddLayer(JObject.Parse("{name:'Roads',type:'Table'}"));
            server.Start();
            try
            {
                var portfolio = new EnginePortfolio(10000);
                var service = portfolio.Template.AddEsriFeatureServices("Assets", "", server.TokenUrl, server.ServiceUrl("Assets"), 0, false);
                var layer = service.AddLayer("Roads", layerOnServer.Id, true);
                layer.LayerType = (int)EsriLayerTypeEnum.TableLayer;
                var config = portfolio.Template.AddEsriPublishConfiguration(layer, portfolio.Simulation);
                config.IncludedYear = "-1";
                config.ExtraFields = EsriExtraField.None;
                config.StartYear = 2020;
                config.IncludedSI = "";
                var provider = new ArcgisProviderService(new ConnectionFactory(), new WebClientHelper(), new XmlDocumentHelper());
                MainContainer.Instance.Services.Add<IArcgisProviderService>(provider, true);
                var record = new EsriPublishPageModel(portfolio.Template).PublishRecords.Single(r => r.SimulationOid == portfolio.Simulation.Oid);

                // The progress window offers "Close" once the run is over.
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    var page = Application.OpenForms.OfType<PublishResultPage>().FirstOrDefault(f => f.Visible);
                    var close = page == null ? null : all(page).OfType<Button>().FirstOrDefault(b => b.Text == "Close");
                    if (close == null) return;
                    timer.Stop();
                    close.PerformClick();
                };
                timer.Start();
                using (var task = new PublishEsriTask(portfolio.Template, record, false))
                {
                    task.DoWork();
                    Assert.IsEmpty(task.Result.Select(r => r.ErrorMessage));
                }

                var features = provider.GetFeatureData(server.ServiceUrl("Assets"), layerOnServer.Id, null).features;
                CollectionAssert.AreEquivalent(new[] { "A1", "A2", "A3", "A4" },
                    features.Select(f => f.attributes[EsriCommonHelper.StandardFields[CoreFieldEnum.AssetKey].name].ToString()).Distinct());
            }
            finally
            {
                server.Stop();
            }
        }
    }
}
