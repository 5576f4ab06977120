using System.Linq;
using System.Threading;
using DevExpress.XtraTab;
using Lorleno.Client.MyPredictor.Component.Services;
using Lorleno.Client.MyPredictor.Services;
using Lorleno.Client.MyPredictor.Views.StrategySection;
using Lorleno.Infrastructure.Interface.Constants;
using Lorleno.Common.Component.Sections;
using Lorleno.Infrastructure.Interface.Services;
using Microsoft.Practices.CompositeUI;
using MyPredictor.Tests.Engine;
using NUnit.Framework;

namespace MyPredictor.Tests.Views
{
    /// <summary>
    /// The Strategy section as MainViewPresenter adds it to the module's WorkItem, with the licence
    /// reader the module registers (no licence here, so no environmental cost).
    /// </summary>
    [TestFixture, Apartment(ApartmentState.STA)]
    public class StrategySectionTests
    {
        [TestCase(ProductMode.ITSM, new[] { "Strategy Setup", "Treatment Unit Cost", "Maintenance Cost", "Operational Cost", "User Cost", "Budget", "Benefit Variation" })]
        [TestCase(ProductMode.Full, new[] { "Strategy Setup", "Treatment Unit Cost", "Maintenance Cost", "Operational Cost", "User Cost", "Budget" })]
        public void StrategySection_AddsItsPagesInOrder_BenefitVariationOnlyInItsm(ProductMode mode, string[] pages)
        {
            var workItem = new WorkItem();
            workItem.Services.AddNew<ProductModeLocatorService>().Init(mode);
            workItem.Services.Add<ILicenseReader>(new LicenseReader());

            var section = workItem.SmartParts.AddNew<StrategySection>();

            var tabs = section.Controls.OfType<XtraTabControl>().Single();
            Assert.That(tabs.TabPages.Cast<XtraTabPage>().Select(p => p.Text), Is.EqualTo(pages));
        }

        [Test]
        public void StrategySection_LoadsEachPageWithItsDataOverTheStrategy()
        {
            var workItem = new WorkItem();
            workItem.Services.AddNew<ProductModeLocatorService>().Init(ProductMode.ITSM);
            workItem.Services.Add<ILicenseReader>(new LicenseReader());
            var section = workItem.SmartParts.AddNew<StrategySection>();
            var presenter = workItem.Items.Select(i => i.Value).OfType<StrategySectionPresenter>().Single();
            presenter.SectionData = new EnginePortfolio(1000).Simulation.Strategy;

            var pages = section.Controls.OfType<XtraTabControl>().Single().TabPages.Cast<XtraTabPage>()
                .Select(p => p.Controls.OfType<ISection>().Single()).ToList();
            foreach (var page in pages)
                presenter.LoadSectionData(page);

            Assert.That(pages.Select(p => p.SectionData), Has.All.Not.Null);
        }
    }
}
