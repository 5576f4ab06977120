/*
 * Tests the Data section's Transformed Data page on an EnginePortfolio's data, and the service
 * series counted from scaled records. The first test hosts the section on a shown form, loads the
 * data and checks the two child sections. It then changes tabs: leaving the unnamed Data Setup
 * page is refused and opens the Errors window. Once a name is written through its binding, it
 * checks the page's Band filter and banded grid. Afterwards it checks the page model's table and
 * Condition series, and the presenter's columns on a detached banded view. The second test counts
 * Condition states from a hand-built table.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Component.Services;
using Lorleno.Client.MyPredictor.Services;
using Lorleno.Client.MyPredictor.Views.DataSection.DsTransformedDataPage;
using Lorleno.Client.MyPredictor.Views.DataSection.DsTransformedDataPage.DataObjects;
using Lorleno.Common;
using Lorleno.Common.Component;
using Microsoft.Practices.CompositeUI;
using MyPredictor.Tests.Engine;
using NUnit.Framework;
using static MyPredictor.Tests.Views.McdmTests;
using DataSectionView = Lorleno.Client.MyPredictor.Views.DataSection.DataSection;

namespace MyPredictor.Tests.Views
{
    /// <summary>
    /// The Data section's transformed data page: its place in the section, its Band filter and grid
    /// headers, and the series it counts from the scaled records.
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
            var form = new Form();
            try
            {
                form.Controls.Add(section);
                // The form is shown before LoadData so the section's controls, and the Errors
                // window the form owns, exist while the tabs change.
                form.Show();
                section.LoadData(data);
                Assert.That(section.ChildSections.Select(s => s.SectionDesc.Name), Is.EqualTo(new[] { "Data Setup", "Transformed Data" }));
                Assert.That(section.ChildSections.Last(), Is.InstanceOf<DsTransformedDataPage>());

                // Unnamed, Data Setup keeps its tab and the Errors window names the field by its caption.
                var tabs = section.Controls.OfType<DevExpress.XtraTab.XtraTabControl>().Single();
                // With the data unnamed, this change is refused: Data Setup stays selected, which
                // is why the last tab is selected a second time once a name is set.
                tabs.SelectedTabPage = tabs.TabPages.Cast<DevExpress.XtraTab.XtraTabPage>().Last();
                Assert.That(all(form.OwnedForms.Single(f => f.Text == "Errors")).OfType<ListBox>().Single().Items.Cast<object>().Select(i => i.ToString()),
                    Is.EqualTo(new[] { "Data Name - Can not be empty" }));
                // The name editor is looked up on the page that is still selected, Data Setup.
                var name = all(tabs.SelectedTabPage).Single(c => c.Name == "textEdit_Name");
                name.Text = "Roads data";
                // WriteValue pushes the typed text into the bound data at once, so the next tab
                // change sees named data.
                name.DataBindings[0].WriteValue();

                // The page's tab selected: the Band filter names the bands, and the grid's headers are
                // the captions of the data's columns.
                tabs.SelectedTabPage = tabs.TabPages.Cast<DevExpress.XtraTab.XtraTabPage>().Last();
                var page = (Control)section.ChildSections.Last();
                Assert.That(all(page).OfType<DevExpress.XtraEditors.CheckedComboBoxEdit>().Single().Text, Does.StartWith("Asset, "));
                // The expected headers come from a separate model over the same data, so the grid
                // is compared with what CreateTransformedData yields and not with a fixed list.
                var shown = new DsTransformedDataPageModel(data).CreateTransformedData().Tables[0].Columns.Cast<DataColumn>().Select(c => c.Caption);
                // Only a grid that has columns is taken, skipping any empty grid on the page.
                var shownGrid = all(page).OfType<DevExpress.XtraGrid.GridControl>().Single(g => g.ColumnCount > 0);
                // headers() reads the visible columns again on each call, so it shows the grid
                // after the filter change.
                IEnumerable<string> headers() => shownGrid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText).ToList();
                Assert.That(headers(), Is.EquivalentTo(shown));

                // Only Asset left ticked in the Band filter: the grid shows the Asset band's columns alone.
                all(page).OfType<Lorleno.Common.Component.UIControls.ChartFilter.ChartFilterSimple>().Single().ApplyFilter(new[] { "Asset" });
                // The first band is taken as the Asset band, the same first name that the filter
                // text starts with.
                var assetBand = ((DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)shownGrid.MainView).Bands.First();
                Assert.That(headers(), Is.EquivalentTo(assetBand.Columns.Select(c => c.Caption)));
            }
            finally
            {
                // Closing in finally releases the section even when an assertion above fails.
                section.Close();
                form.Dispose();
            }

            // Percent scaling: each service's records fall in the band of their whole percent.
            var model = new DsTransformedDataPageModel(data);
            var table = model.CreateTransformedData().Tables[0];
            // The portfolio's data yields four transformed rows, and the Condition series below
            // count all four, each record in exactly one band.
            Assert.That(table.Rows.Count, Is.EqualTo(4));
            var condition = model.SeriesCollections.Single(c => c.DisplayName == "Condition");
            Assert.That(condition.Series.Sum(s => s.Count), Is.EqualTo(4));
            Assert.That(condition.Series.Single(s => s.Name == "45").NmValue, Is.EqualTo(200));
            // CountPer is the band's share of records: one of four records at 100 percent gives
            // 0.25.
            Assert.That(condition.Series.Single(s => s.Name == "100").CountPer, Is.EqualTo(0.25));

            // The grid's bands hold the data's columns by the kind each is stored under.
            var grid = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            // CreateColumns runs on a bare view outside any form, with null as its second argument
            // and the table's DataSet as the source of the columns.
            new DsTransformedDataPagePresenter { SectionData = model }.CreateColumns(grid, null, table.DataSet);
            var asset = grid.Bands.Cast<DevExpress.XtraGrid.Views.BandedGrid.GridBand>().First();
            Assert.That(asset.Columns.Select(c => c.Caption), Does.Contain("Unique Asset ID"));
            // The bands' column counts must add up to the table's column count.
            Assert.That(grid.Bands.Cast<DevExpress.XtraGrid.Views.BandedGrid.GridBand>().Sum(b => b.Columns.Count), Is.EqualTo(table.Columns.Count));
        }

        [Test]
        public void ServiceSeries_OfDataScaledToStates_CountEachStateFromNAToEoL()
        {
            // Every column holds text, as read from a file, so the scaling parses the Condition
            // values itself.
            var source = new DataSet();
            var table = source.Tables.Add("Assets");
            table.Columns.Add("Condition");
            table.Columns.Add("Network Measure");
            table.Rows.Add("3", "10");
            table.Rows.Add("3", "20");
            table.Rows.Add("6", "5");
            // An empty Condition falls under State N/A, and its Network Measure of 1 still counts
            // toward the total.
            table.Rows.Add("", "1");

            // Condition scaling yields eight states in this order: N/A, 0 to 5, then EoL. "6" lies
            // past State 5 and is counted in EoL.
            var series = new ServiceSeriesCollection("Condition", "Condition", ScalingMethod.Condition, source).Series.ToList();

            Assert.That(series.Select(s => s.Name), Is.EqualTo(new[] { "State N/A", "State 0", "State 1", "State 2", "State 3", "State 4", "State 5", "State EoL" }));
            Assert.That(series.Select(s => s.Count), Is.EqualTo(new[] { 1, 0, 0, 0, 2, 0, 0, 1 }));
            // NmValuePer is the state's share of Network Measure: State 3 holds 10 + 20 = 30 out
            // of 10 + 20 + 5 + 1 = 36.
            Assert.That(series.Single(s => s.Name == "State 3").NmValuePer, Is.EqualTo(30.0 / 36));
        }
    }
}
