/*
 * Gives a DevExpress PivotGridControl a right-click menu with an Export submenu (BMP, PDF, XLS)
 * and a Print Preview item. The constructor creates the items once and hooks the pivot's MouseUp
 * event. Each right-click over the headers area or empty space builds a fresh DXPopupMenu around
 * those shared items and shows it at the hit point. Export handlers ask for a path, write the
 * pivot there, and reuse MenuForGridView.PopupBeforeOpen to offer opening the file. Any exception
 * is reported through GlobalMessageBox.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Lorleno.Common.Component.MessageBox;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Menu;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;

namespace Lorleno.Common.Component.Menu
{
    /// <summary>
    /// The menu is raised from raw MouseUp input rather than from a menu event the control
    /// supplies, so this class builds and shows the popup itself.
    /// </summary>
    public class MenuForPivotTable
    {
        #region Fields

        /// <summary>
        /// DevExpress pivot table.
        /// </summary>
        private readonly PivotGridControl _pivot;

        /// <summary>
        /// Submenu item contains export file items in BMP, PDF and XLS format.
        /// </summary>
        private readonly DXSubMenuItem barSubItem_Export;

        /// <summary>
        /// Submenu item for printing.
        /// </summary>
        private readonly DXMenuItem printPreviewItem;

        #endregion

        #region Constructor

        /// <summary>
        /// The handlers below all act on this pivot, and the MouseUp subscription keeps this object
        /// alive as long as the pivot is.
        /// </summary>
        public MenuForPivotTable(PivotGridControl pivot)
        {
            _pivot = pivot;

            barSubItem_Export = new DXSubMenuItem("Export");
            barSubItem_Export.Image = Properties.Resources.export;
            var barButtonItemBMP = new DXMenuItem("BMP", BMP_Click);
            var barButtonItemPDF = new DXMenuItem("PDF", PDF_Click);
            var barButtonItemXLS = new DXMenuItem("XLS", XLS_Click);

            barSubItem_Export.Items.Add(barButtonItemBMP);
            barSubItem_Export.Items.Add(barButtonItemPDF);
            barSubItem_Export.Items.Add(barButtonItemXLS);

            printPreviewItem = new DXMenuItem("Print Preview", print);
            printPreviewItem.Image= Properties.Resources.printPreview;

            (_pivot).MouseUp += MouseUp;
        }

        #endregion

        #region Event Handling Methods

        /// <summary>
        /// Create right-click menu.
        /// </summary>
        private void MouseUp(object sender, MouseEventArgs e)
        {
            // Only right-button releases open the menu; other buttons are ignored.
            if (e.Button == MouseButtons.Right)
            {
                var hitInfo = _pivot.CalcHitInfo(e.Location);
                // Only the headers area and a point that hits nothing get this menu; cells and
                // other areas do not.
                if (hitInfo.HitTest == PivotGridHitTest.HeadersArea ||
                    hitInfo.HitTest == PivotGridHitTest.None)
                {
                    // A new popup is made on each click, but the items placed in it are the same
                    // instances every time.
                    var popupMenu = new DXPopupMenu();
                    popupMenu.Items.Add(barSubItem_Export);
                    popupMenu.Items.Add(printPreviewItem);
                    var lookAndFeel = _pivot.LookAndFeel;
                    // The pivot's look and feel and its menu manager are passed so the popup
                    // follows the pivot's appearance settings.
                    var menuManager = MenuManagerHelper.GetMenuManager(lookAndFeel);
                    MenuManagerHelper.ShowMenu(popupMenu, lookAndFeel, menuManager, _pivot, hitInfo.HitPoint);
                }
            }
        }

        /// <summary>
        /// Handle PDF_Click event.
        /// </summary>
        private void PDF_Click(object sender, EventArgs e)
        {
            // Cancelling the save dialog returns with no file written and no prompt shown.
            try
            {
                var saveFileDialog = new SaveFileDialog();
                saveFileDialog.FileName = "New PDF";
                saveFileDialog.Filter = @"PDF Files|*.pdf";
                if (saveFileDialog.ShowDialog() != DialogResult.OK) return;

                var exportPath = saveFileDialog.FileName;
                _pivot.ExportToPdf(exportPath);
                MenuForGridView.PopupBeforeOpen(exportPath);
            }
            catch (TargetInvocationException ex)
            {
                GlobalMessageBox.Show(ex.InnerException.Message);
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Handle XLS_Click event.
        /// </summary>
        private void XLS_Click(object sender, EventArgs e)
        {
            try
            {
                var saveFileDialog = new SaveFileDialog();
                saveFileDialog.FileName = "New Excel Worksheet";
                saveFileDialog.Filter = @"Excel Worksheets|*.xls";
                if (saveFileDialog.ShowDialog() != DialogResult.OK) return;

                string xlsPath = saveFileDialog.FileName;

                var options = new XlsExportOptionsEx();
                // WYSIWYG export writes the pivot as laid out on screen rather than as raw data
                // rows.
                options.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                _pivot.ExportToXls(xlsPath, options);
                MenuForGridView.PopupBeforeOpen(xlsPath);
            }
            catch (TargetInvocationException ex)
            {
                GlobalMessageBox.Show(ex.InnerException.Message);
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Handle BMP_Click event.
        /// </summary>
        private void BMP_Click(object sender, EventArgs e)
        {
            try
            {
                var saveFileDialog = new SaveFileDialog();
                saveFileDialog.FileName = "New BMP";
                saveFileDialog.Filter = @"BMP Files|*.bmp";
                if (saveFileDialog.ShowDialog() != DialogResult.OK) return;

                var exportPath = saveFileDialog.FileName;
                // The image is written to the chosen path by ExportToImage with no options given.
                _pivot.ExportToImage(exportPath);
                MenuForGridView.PopupBeforeOpen(exportPath);
            }
            catch (TargetInvocationException ex)
            {
                GlobalMessageBox.Show(ex.InnerException.Message);
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Handle Print button click event.
        /// </summary>
        private void print(object sender, EventArgs e)
        {
            // When IsPrintingAvailable is false the user gets a message and no preview opens.
            if (!_pivot.IsPrintingAvailable)
            {
                GlobalMessageBox.Show("Printing pivot table function unavailable.");
                return;
            }

            _pivot.ShowPrintPreview();
        }

        #endregion
    }
}
