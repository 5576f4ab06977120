/*
 * Builds the Model section inside a WorkItem that has the full product mode and a license reader,
 * then points its presenter at the engine portfolio's model. It checks the four tab pages and
 * their order, checks that loading each page through the presenter gives every page data, and
 * checks that the Treatment Effect page lists the model's single treatment.
 */
using System.Linq;
using System.Threading;
using DevExpress.XtraTab;
using Lorleno.Client.MyPredictor.Component.Services;
using Lorleno.Client.MyPredictor.Services;
using Lorleno.Client.MyPredictor.Views.ModelSection;
using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage;
using Lorleno.Common.Component.Sections;
using Lorleno.Infrastructure.Interface.Constants;
using Lorleno.Infrastructure.Interface.Services;
using Microsoft.Practices.CompositeUI;
using MyPredictor.Tests.Engine;
using NUnit.Framework;

namespace MyPredictor.Tests.Views
{
    /// <summary>
    /// The Model section as MainViewPresenter adds it to the module's WorkItem for a Model node.
    /// </summary>
    [TestFixture, Apartment(ApartmentState.STA)]
    public class ModelSectionTests
    {
        [Test]
        public void ModelSection_AddsItsPagesInOrder_AndLoadsEachOverTheModel()
        {
            var workItem = new WorkItem();
            // Both services are in the WorkItem before the section is added, so they are there
            // when the section and its presenter are built in it.
            workItem.Services.AddNew<ProductModeLocatorService>().Init(ProductMode.Full);
            workItem.Services.Add<ILicenseReader>(new LicenseReader());
            var section = workItem.SmartParts.AddNew<ModelSection>();
            // Single also checks that adding the section created exactly one presenter among the
            // WorkItem's items.
            var presenter = workItem.Items.Select(i => i.Value).OfType<ModelSectionPresenter>().Single();
            presenter.SectionData = new EnginePortfolio(1000).Simulation.Model;

            var tabs = section.Controls.OfType<XtraTabControl>().Single().TabPages.Cast<XtraTabPage>().ToList();
            Assert.That(tabs.Select(p => p.Text), Is.EqualTo(new[] { "Model Setup", "Life Cycle", "Treatment Criteria", "Treatment Effect" }));
            // Each tab page must hold exactly one ISection control, which is what the presenter
            // loads.
            var pages = tabs.Select(p => p.Controls.OfType<ISection>().Single()).ToList();
            foreach (var page in pages)
                presenter.LoadSectionData(page);

            Assert.That(pages.Select(p => p.SectionData), Has.All.Not.Null);
            var effects = (ITreatmentEffectPageDS)pages.OfType<TreatmentEffectPage>().Single().SectionData;
            Assert.That(effects.Treatments.Select(t => t.Name), Is.EqualTo(new[] { "Reseal" }));
        }
    }
}
