using System.Linq;
using System.Threading;
using Lorleno.Client.MyPredictor.Component.Services;
using Lorleno.Client.MyPredictor.Services;
using Lorleno.Client.MyPredictor.Views.DataSection.DsTransformedDataPage;
using Lorleno.Client.MyPredictor.Views.DataSection.DsTransformedDataPage.DataObjects;
using Lorleno.Common.Component;
using Microsoft.Practices.CompositeUI;
using MyPredictor.Tests.Engine;
using NUnit.Framework;
using DataSectionView = Lorleno.Client.MyPredictor.Views.DataSection.DataSection;

namespace MyPredictor.Tests.Views
{
    /// <summary>
    /// The Data section's transformed data page: its place in the section and the series it
    /// counts from the scaled records.
    /// </summary>
    [TestFixture]
    public class TransformedDataTests
    {
        [Test, Apartment(ApartmentState.STA)]
        public void DataSection_ShowsTheTransformedDataPage_WhoseSeriesCountTheScaledRecords()
        {
            MainContainerSettings.Setup();
            var portfolio = new EnginePortfolio(1000);
            var data = portfolio.Simulation.Data;
            var workItem = new WorkItem();
            workItem.Services.AddNew<LicenseReader, ILicenseReader>();

            var section = workItem.SmartParts.AddNew<DataSectionView>();
            try
            {
                section.LoadData(data);
                Assert.That(section.ChildSections.Select(s => s.SectionDesc.Name), Is.EqualTo(new[] { "Data Setup", "Transformed Data" }));
                Assert.That(section.ChildSections.Last(), Is.InstanceOf<DsTransformedDataPage>());
            }
            finally
            {
                section.Close();
            }

            // Percent scaling: each service's records fall in the band of their whole percent.
            var model = new DsTransformedDataPageModel(data);
            var table = model.CreateTransformedData().Tables[0];
            Assert.That(table.Rows.Count, Is.EqualTo(4));
            var condition = model.SeriesCollections.Single(c => c.DisplayName == "Condition");
            Assert.That(condition.Series.Sum(s => s.Count), Is.EqualTo(4));
            Assert.That(condition.Series.Single(s => s.Name == "45").NmValue, Is.EqualTo(200));
            Assert.That(condition.Series.Single(s => s.Name == "100").CountPer, Is.EqualTo(0.25));
        }
    }
}
