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
using Lorleno.Client.MyPredictor.Views.NavGroup.CustomizedTreeList;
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
            var module = startWithDemo();
            licensed(module);
            ((Views.GroupReportViewerTests.PremiumLicence)module.Services.Get<ILicenseReader>()).ImportRights = new[] { DataProviderType.Csv.Oid };
            var node = group(0, "Data").Nodes[0];
            var page = open(module, node, "Data Setup");
            var data = (IData)((Lorleno.Client.MyPredictor.Views.DataSection.DsSettingPage.DsSettingPageModel)((Lorleno.Client.MyPredictor.Component.Sections.BaseSection)all(page).OfType<Lorleno.Client.MyPredictor.Views.DataSection.DsSettingPage.DsSettingPage>().Single()).SectionData).Root;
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

        /// <summary>Opens the node's section in the main view on the page named.</summary>
        private Control open(Microsoft.Practices.CompositeUI.WorkItem module, TreeListNode node, string page)
        {
            var nav = module.Items.Select(i => i.Value).OfType<CustomizedTreeListPresenter>().Single();
            nav.AskViewNode(nav.GetTreeNodeData(node));
            Application.DoEvents();
            var tabs = all((Control)_app.RootWorkItem.Workspaces[WorkspaceNames.MainDisplayWorkspace].ActiveSmartPart).OfType<XtraTabControl>().First();
            tabs.SelectedTabPage = tabs.TabPages.Cast<XtraTabPage>().Single(p => p.Text == page);
            Application.DoEvents();
            return tabs.SelectedTabPage;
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
        private static TResult storedInFile<T, TResult>(System.Guid oid, System.Func<T, TResult> read) where T : class
        {
            using (var facade = new DataComponentFacade(Directory.GetFiles(DemoFileConstants.PredictorSamplesDirectory, "*.ppf").Single(), "<sqlce-password>"))
            using (var processor = facade.CreateDataAccessProcessor())
                return read(processor.Load<T>(string.Format("Oid = '{0}'", oid)).First());
        }
    }
}
