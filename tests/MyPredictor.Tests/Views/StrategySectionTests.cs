/*
 * Tests the Strategy section as it is added to a CompositeUI WorkItem. The tests check which tab
 * pages the section shows in each product mode, check that its presenter gives data to every page,
 * and check that leaving Strategy Setup with an empty name keeps that tab selected. The add helper
 * registers the product-mode service and a licence reader first, so both are already in the
 * WorkItem when the section is created. The fixture runs in an STA apartment because it builds
 * WinForms and DevExpress controls.
 */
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
        /// <summary>The section added to the WorkItem, as MainViewPresenter adds it, in the edition given.</summary>
        private static StrategySection add(WorkItem workItem, ProductMode mode)
        {
            // Init sets the edition, which decides which pages the section adds.
            workItem.Services.AddNew<ProductModeLocatorService>().Init(mode);
            workItem.Services.Add<ILicenseReader>(new LicenseReader());
            return workItem.SmartParts.AddNew<StrategySection>();
        }

        /// <summary>
        /// The two cases differ only in the last page: Benefit Variation is present in ITSM and
        /// absent in Full.
        /// </summary>
        [TestCase(ProductMode.ITSM, new[] { "Strategy Setup", "Treatment Unit Cost", "Maintenance Cost", "Operational Cost", "User Cost", "Budget", "Benefit Variation" })]
        [TestCase(ProductMode.Full, new[] { "Strategy Setup", "Treatment Unit Cost", "Maintenance Cost", "Operational Cost", "User Cost", "Budget" })]
        public void StrategySection_AddsItsPagesInOrder_BenefitVariationOnlyInItsm(ProductMode mode, string[] pages)
        {
            var workItem = new WorkItem();
            var section = add(workItem, mode);

            // Single requires exactly one tab control among the section's direct child controls.
            var tabs = section.Controls.OfType<XtraTabControl>().Single();
            Assert.That(tabs.TabPages.Cast<XtraTabPage>().Select(p => p.Text), Is.EqualTo(pages));
        }

        [Test]
        public void StrategySection_LoadsEachPageWithItsDataOverTheStrategy()
        {
            var workItem = new WorkItem();
            var section = add(workItem, ProductMode.ITSM);
            // The presenter is found among the WorkItem's items, where adding the section placed
            // it, and Single requires exactly one.
            var presenter = workItem.Items.Select(i => i.Value).OfType<StrategySectionPresenter>().Single();
            // The engine portfolio's simulation strategy becomes the section's data before any
            // page is loaded.
            presenter.SectionData = new EnginePortfolio(1000).Simulation.Strategy;

            var pages = section.Controls.OfType<XtraTabControl>().Single().TabPages.Cast<XtraTabPage>()
                .Select(p => p.Controls.OfType<ISection>().Single()).ToList();
            foreach (var page in pages)
                presenter.LoadSectionData(page);

            // Every page must hold data after loading, so a page the presenter skips would fail
            // here.
            Assert.That(pages.Select(p => p.SectionData), Has.All.Not.Null);
        }

        [Test]
        public void FirstTabChange_RunsTheCheckOfThePageLeft()
        {
            var workItem = new WorkItem();
            var section = add(workItem, ProductMode.Full);
            using (var form = new System.Windows.Forms.Form())
            {
                form.Controls.Add(section);
                // The form is shown so that tab switching and data bindings behave as they do on
                // screen.
                form.Show();
                section.LoadData(new EnginePortfolio(1000).Simulation.Strategy);
                var tabs = section.Controls.OfType<XtraTabControl>().Single();
                // McdmTests.all walks the nested controls of the open tab, and the single binding
                // to the Name field is the strategy-name editor.
                var name = McdmTests.all(tabs.SelectedTabPage).SelectMany(c => c.DataBindings.Cast<System.Windows.Forms.Binding>())
                    .Single(b => b.BindingMemberInfo.BindingField == "Name");
                name.Control.Text = "";
                // WriteValue pushes the empty text into the bound strategy, as leaving the field
                // would.
                name.WriteValue();

                // The user clicks the next tab: the empty name keeps Strategy Setup open.
                tabs.SelectedTabPageIndex = 1;

                Assert.That(tabs.SelectedTabPage.Text, Is.EqualTo("Strategy Setup"));
            }
        }
    }
}
