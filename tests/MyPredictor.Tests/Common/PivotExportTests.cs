/*
 * Drives the XLS export from a pivot grid's context menu end to end and reads the written workbook
 * back with NPOI. A four-row table is pivoted with Year on rows, Simulation on columns and Cost as
 * data; the menu's private export submenu is reached by reflection, and a WinForms timer answers
 * the modal dialogs that the export opens. The first sheet is then compared cell by cell with the
 * expected sums.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraPivotGrid;
using Lorleno.Common.Component.Menu;
using NPOI.HSSF.UserModel;
using NUnit.Framework;

namespace MyPredictor.Tests.Common
{
    /// <summary>A pivot table's right-click Export > XLS (033 MenuForPivotTable), answered as a user would (needs a display: xvfb-run).</summary>
    [TestFixture]
    public class PivotExportTests
    {
        [Test]
        public void TheXlsExportHoldsThePivotsHeadersAndCells()
        {
            var table = new DataTable();
            table.Columns.Add("Year", typeof(int));
            table.Columns.Add("Simulation");
            table.Columns.Add("Cost", typeof(double));
            // The two 2021 Base rows add up to 10 + 5 = 15; 2021 has no Low row, so that cell
            // stays empty, and 2020 gives 1 for Base and 2 for Low.
            table.Rows.Add(2021, "Base", 10.0);
            table.Rows.Add(2021, "Base", 5.0);
            table.Rows.Add(2020, "Base", 1.0);
            table.Rows.Add(2020, "Low", 2.0);
            var pivot = new PivotGridControl { DataSource = table };
            pivot.Fields.AddRange(new[] { new PivotGridField("Year", PivotArea.RowArea), new PivotGridField("Simulation", PivotArea.ColumnArea), new PivotGridField("Cost", PivotArea.DataArea) });
            // The submenu is a non-public instance field read by its name, so renaming that field
            // breaks this test.
            var export = (DXSubMenuItem)typeof(MenuForPivotTable).GetField("barSubItem_Export", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(new MenuForPivotTable(pivot));
            // A GUID file name keeps runs from colliding in the shared temp folder.
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
            // The timer ticks on the UI thread, so it keeps firing while the modal dialogs run
            // their own message loops, and each tick acts on the last visible open form.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                // No visible form yet: the next tick tries again.
                if (form == null) return;
                var controls = DialogTests.allControls(form).ToList();
                // The save dialog is given the file name; the question after it, whether to open the file, is answered No.
                var name = controls.OfType<ComboBox>().FirstOrDefault(c => c.Text == "New Excel Worksheet");
                if (name != null) name.Text = path;
                // At most one button is clicked per tick, and the null-conditional call makes a
                // tick on a form without these buttons do nothing.
                controls.OfType<Button>().FirstOrDefault(b => b.Text == "Save" || b.Text == "No" || b.Text == "Close")?.PerformClick();
            };
            timer.Start();

            // PerformClick returns only after the modal dialogs have closed, so the timer is
            // disposed once the file has been written.
            export.Items.First(i => i.Caption == "XLS").PerformClick();
            timer.Dispose();

            using (var stream = File.OpenRead(path))
            {
                var sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                // Reads the first three cells of a row; a missing cell becomes "" so the empty
                // 2021 Low cell compares equal to "".
                Func<int, string[]> row = r => Enumerable.Range(0, 3).Select(c => sheet.GetRow(r).GetCell(c)?.ToString() ?? "").ToArray();
                // Row 0 holds the row field's caption followed by the column values; sums such as
                // 15 are written without decimals.
                Assert.AreEqual(new[] { "Year", "Base", "Low" }, row(0));
                Assert.AreEqual(new[] { "2020", "1", "2" }, row(1));
                Assert.AreEqual(new[] { "2021", "15", "" }, row(2));
            }
            File.Delete(path);
        }
    }
}
