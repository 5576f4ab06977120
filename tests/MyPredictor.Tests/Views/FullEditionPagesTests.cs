using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Nodes;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Component.Services;
using Lorleno.Client.MyPredictor.Data.Manager;
using Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage;
using Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders;
using Lorleno.Client.MyPredictor.Views.DataSection.DataWizard;
using Lorleno.Common.Component;
using NUnit.Framework;
using static MyPredictor.Tests.Views.McdmTests;
using WorkspaceNames = Lorleno.Infrastructure.Interface.Constants.WorkspaceNames;

namespace MyPredictor.Tests.Startup
{
    /// <summary>
    /// Section pages of the full edition (set by the test's own call), opened from the portfolio
    /// tree, edited through their buttons and dialogs, saved with the main view's Save and read back
    /// from the portfolio's file.
    /// </summary>
    public partial class MyPredictorModuleTests
    {
        /// <summary>
        /// Data Setup's "Import Data..." with the CSV import the licence grants: the wizard's source
        /// step imports a CSV of changed rows, the data set's mapping stays, Finish takes the rows
        /// and Save writes them.
        /// </summary>
        [Test]
        public void FullEdition_DataSetupsImportDataTakesTheCsvsRows_WhichSaveWrites()
        {
            var module = openLicensedCopy();
            ((Views.GroupReportViewerTests.PremiumLicence)module.Services.Get<ILicenseReader>()).ImportRights = new[] { DataProviderType.Csv.Oid };
            var node = group(0, "Data").Nodes[0];
            var page = open(module, node, "Data Setup");
            var data = stored<IData>(chainOf(module, node));
            var columns = data.DataSource.Tables[0].Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
            var csv = Path.Combine(_folder, "changed.csv");
            File.WriteAllLines(csv, new[] { string.Join(",", columns) }.Concat(new[] { "C1", "C2" }.Select(id => string.Join(",", columns.Select(c => c == "Id" ? id : "50")))));

            var rows = data.RecordCount;
            var shownRows = 0;
            answer(ImportDataHelper.DEFAULT_TITLE, wizard =>
            {
                // The source step shows the data set's rows until the import.
                shownRows = all(wizard).OfType<DevExpress.XtraGrid.GridControl>().Single(g => g.Visible).Rows.Count;
                answer(SelectionFormComboBoxHelper.TITLE, source => all(source).First(c => c.Name == "txtFilePath").Text = csv);
                press(wizard, "Import Data...");
                press(wizard, "Next >");
                press(wizard, "Next >");
                press(wizard, "Next >");
                press(wizard, "Finish");
            });
            all(page).OfType<Button>().Single(b => b.Name == "simpleButton_Import").PerformClick();
            save();

            Assert.That(shownRows, Is.EqualTo(rows).And.GreaterThan(0));
            var saved = storedInFile(data.Oid, (IData d) => d.DataSource.Tables[0].Rows.Cast<DataRow>().Select(r => r["Id"])
                .Concat(new object[] { d.RecordCount, d.GetMapping("Unique Asset ID").DataMappingColumnName }).ToList());
            Assert.That(saved, Is.EqualTo(new object[] { "C1", "C2", 2, "Id" }));
        }

        /// <summary>
        /// The environmental licence right's pages: a parameter added on the template's Environmental
        /// Parameter page, its unit price on the strategy's Environmental Cost page (each saved with
        /// the main view's Save), and an activity added on the Edit Simulation dialog's
        /// Environmental Activity page (saved with the dialog's Save) are read back from the file.
        /// </summary>
        [Test]
        public void FullEdition_EnvironmentalParameterCostAndActivityPages_KeepTheirEditsInTheFile()
        {
            var module = openLicensedCopy();
            var templateNode = tree().Nodes[0].Nodes[0];
            var template = chainOf(module, templateNode).RecordInfo.Id;
            void type(Control editor, object value)
            {
                editor.Text = value.ToString();
                // As when the user leaves the field.
                foreach (Binding binding in editor.DataBindings) binding.WriteValue();
            }
            Control named(Control parent, string name) => all(parent).First(c => c.Name == name);

            var page = open(module, templateNode, "Environmental Parameter");
            answer(null, form =>
            {
                type(named(form, "textEdit_Name"), "CO2");
                type(named(form, "textEdit_Group"), "Carbon");
                type(named(form, "textEdit_Unit"), "t");
            });
            ((Button)named(page, "simpleButton_Add")).PerformClick();
            save();
            Assert.That(storedInFile(template, (ITemplate t) => t.ParameterIdentities.Select(p => p.Group + "-" + p.ShortDescription + " " + p.Unit).ToList()), Is.EqualTo(new[] { "Carbon-CO2 t" }));

            var strategyNode = group(0, "Strategy").Nodes[0];
            page = open(module, strategyNode, "Environmental Cost");
            var costs = (DevExpress.XtraGrid.Views.Grid.GridView)all(page).OfType<DevExpress.XtraGrid.GridControl>().Single().MainView;
            costs.SetRowCellValue(0, costs.Columns["UnitPrice"], 12.5);
            save();
            Assert.That(storedInFile(chainOf(module, strategyNode).RecordInfo.Id, (Lorleno.Client.BusinessEntity.Interfaces.Core.IStrategy s) => s.ParameterSettings.Select(p => p.Identity.ShortDescription + " " + p.UnitPrice).ToList()),
                Is.EqualTo(new[] { "CO2 12.5" }));

            page = open(module, templateNode, "Template Setup");
            string asset = null;
            answer(Lorleno.Client.MyPredictor.Views.SimulationSection.EditSimulationHelper.DEFAULT_TITLE, form =>
            {
                var tabs = all(form).OfType<XtraTabControl>().First();
                tabs.SelectedTabPage = tabs.TabPages.Cast<XtraTabPage>().Single(p => p.Text == "Environmental Activity");
                var activity = tabs.SelectedTabPage;
                type(named(activity, "spinEdit_Year"), 2);
                type(named(activity, "comboBoxEdit_Parameter"), "Carbon - CO2");
                var assets = (ListBox)named(activity, "listBox_Assets");
                assets.SelectedIndex = 0;
                asset = assets.Text.Split(' ')[0];
                type(named(activity, "textEdit_Activity"), "Resurfacing");
                type(named(activity, "spinEdit_Impact"), 1.5);
                ((Button)named(activity, "simpleButton_Add")).PerformClick();
            }, "Save");
            ((Button)named(page, "simpleButton_Edit")).PerformClick();
            Application.DoEvents();
            Assert.That(storedInFile(template, (ITemplate t) => t.Simulations.First().AnalysisYears.SelectMany(y => y.EnvironmentalAdjustments.Select(r => y.Year + " " + r.Asset.AssetID + " " + r.Activity + " " + r.Impact)).ToList()),
                Is.EqualTo(new[] { "2 " + asset + " Resurfacing 1.5" }));
        }

        /// <summary>
        /// A copy of the demo portfolio opened by File > Open Portfolio in the full edition, so that
        /// the main view builds its sections under the licence.
        /// </summary>
        private Microsoft.Practices.CompositeUI.WorkItem openLicensedCopy()
        {
            var module = startWithDemo();
            licensed(module);
            _portfolio = Path.Combine(_folder, "Roads.ppf");
            File.Copy(Directory.GetFiles(DemoFileConstants.PredictorSamplesDirectory, "*.ppf").Single(), _portfolio);
            fileDialog(_portfolio);
            module.Commands[Lorleno.Client.MyPredictor.Interface.Constants.CommandNames.OPEN_PORTFOLIO].Execute();
            Application.DoEvents();
            return module;
        }

        private string _portfolio;

        /// <summary>Opens the node's section in the main view on the tab named; returns that tab's page.</summary>
        private Control open(Microsoft.Practices.CompositeUI.WorkItem module, TreeListNode node, string tab)
        {
            return all(page(module, node, tab)).OfType<XtraTabControl>().First().SelectedTabPage;
        }

        /// <summary>The main view's Save, once the edit has enabled it.</summary>
        private void save()
        {
            Application.DoEvents();
            var button = all((Control)_app.RootWorkItem.Workspaces[WorkspaceNames.MainDisplayWorkspace].ActiveSmartPart).OfType<Button>().Single(b => b.Name == "simpleButton_Save");
            Assert.That(button.Enabled, Is.True);
            button.PerformClick();
        }

        /// <summary>What is read of the record as the open portfolio's file holds it, read anew.</summary>
        private TResult storedInFile<T, TResult>(System.Guid oid, System.Func<T, TResult> read) where T : class
        {
            using (var facade = new DataComponentFacade(_portfolio, "<sqlce-password>"))
            using (var processor = facade.CreateDataAccessProcessor())
                return read(processor.Load<T>(string.Format("Oid = '{0}'", oid)).First());
        }
    }
}
