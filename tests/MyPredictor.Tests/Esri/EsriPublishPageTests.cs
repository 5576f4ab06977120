using System;
using System.Linq;
using System.Windows.Forms;
using ArcgisServer;
using DevExpress.XtraTab;
using Lorleno.Client.ArcgisOnline.Contracts.Share;
using Lorleno.Client.ArcgisOnline.Helpers;
using Lorleno.Client.ArcgisOnline.Models;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration;
using Lorleno.Client.MyPredictor.Data.Manager;
using Lorleno.Client.MyPredictor.Views.TemplateSection;
using Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage;
using Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage.PublishResult;
using Lorleno.Common;
using MyPredictor.Licence;
using NUnit.Framework;
using static MyPredictor.Tests.Views.McdmTests;
using ClientCommandNames = Lorleno.Client.MyPredictor.Interface.Constants.CommandNames;
using Timer = System.Windows.Forms.Timer;
using WorkspaceNames = Lorleno.Infrastructure.Interface.Constants.WorkspaceNames;

namespace MyPredictor.Tests.Startup
{
    /// <summary>
    /// The Esri ArcGIS Integration page of a template, in the full edition with the Esri right the
    /// test's licence reader grants, against the local ArcGIS stand-in server.
    /// </summary>
    public partial class MyPredictorModuleTests
    {
        /// <summary>
        /// Link Service Layer creates the simulation's layer on the server and saves the link on the
        /// template; Publish fills the layer with the simulation's assets and saves the publish date;
        /// Remove link ("Remove Both") deletes the layer on the server and the link from the template.
        /// </summary>
        [Test]
        public void FullEdition_EsriPageLinksPublishesAndRemovesTheSimulationsLayer_OnTheServerAndInTheTemplate()
        {
            // The licence is read as the portfolio opens, which builds the template section's pages.
            var module = start();
            licensed(module, MyPredictorLicenseConstants.RIGHT_INTEGRATION_ESRI_OID);
            module.Commands[ClientCommandNames.OPEN_DEMO_PORTFOLIO].Execute();
            Application.DoEvents();
            var server = new RestServer(0);
            var onServer = server.AddService("Assets", false);
            server.Start();
            try
            {
                // The feature service, as the Esri wizard saves it on the template.
                using (var processor = MainContainer.Instance.Services.Get<IDataComponentFacade>().CreateDataAccessProcessor())
                {
                    var service = processor.Load<IPortfolio>().Single().Templates.First()
                        .AddEsriFeatureServices("Assets", "", server.TokenUrl, server.ServiceUrl("Assets"), (int)AuthType.NoAuthentication, false);
                    service.LatestWkId = 3857;
                    processor.Save();
                }
                var nav = module.Items.Select(i => i.Value).OfType<Lorleno.Client.MyPredictor.Views.NavGroup.CustomizedTreeList.CustomizedTreeListPresenter>().Single();
                nav.AskViewNode(nav.GetTreeNodeData(tree().Nodes[0].Nodes[0]));
                Application.DoEvents();
                var display = (Control)_app.RootWorkItem.Workspaces[WorkspaceNames.MainDisplayWorkspace].ActiveSmartPart;
                var tabs = all(display).OfType<TemplateSection>().Single().Controls.OfType<XtraTabControl>().Single();
                tabs.SelectedTabPage = tabs.TabPages.Cast<XtraTabPage>().Single(p => p.Text == "Esri ArcGIS Integration");
                Application.DoEvents();
                var page = all(tabs.SelectedTabPage).OfType<EsriPublishPage>().Single();
                void click(string button) => all(page).OfType<Button>().Single(b => b.Name == button).PerformClick();
                IEsriPublishConfig saved()
                {
                    using (var processor = MainContainer.Instance.Services.Get<IDataComponentFacade>().CreateDataAccessProcessor())
                        return processor.Load<IPortfolio>().Single().Templates.First().EsriPublishConfigurations.SingleOrDefault();
                }

                answer("Add Service Layer Link", form => all(form).OfType<ComboBox>().Single(c => c.Name == "comboBoxEdit_Service").SelectedIndex = 0);
                click("simpleButton_LinkServer");
                var layer = onServer.Layers.Values.Single();
                Assert.That(saved().EsriLayer.LayerId, Is.EqualTo(layer.Id));

                // The progress window offers "Close" once the run is over.
                var timer = new Timer { Interval = 100 };
                _answers.Add(timer);
                timer.Tick += (s, e) =>
                {
                    var progress = Application.OpenForms.OfType<PublishResultPage>().FirstOrDefault(f => f.Visible);
                    var close = progress == null ? null : all(progress).OfType<Button>().FirstOrDefault(b => b.Text == "Close");
                    if (close == null) return;
                    timer.Dispose();
                    close.PerformClick();
                };
                timer.Start();
                click("simpleButton_publish");
                Assert.That(layer.Features.Select(f => f["attributes"][EsriCommonHelper.StandardFields[CoreFieldEnum.AssetKey].name].ToString()).Distinct().Count(), Is.EqualTo(30));
                Assert.That(saved().LastPublished, Is.GreaterThan(DateTime.MinValue));

                answer(null, form => { }, "Remove Both");
                click("simpleButton_removeLink");
                Assert.That(onServer.Layers, Is.Empty);
                Assert.That(saved(), Is.Null);
            }
            finally
            {
                server.Stop();
            }
        }
    }
}
