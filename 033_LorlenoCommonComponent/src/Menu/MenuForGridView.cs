/*
 * Adds an Export submenu (PDF, XLS, XLSX) and a Print Preview item to a DevExpress GridView's
 * right-click menus, and carries out those commands. The constructor builds the menu items once
 * and hooks the grid's PopupMenuShowing event. ShowGridMenu then puts those same item instances
 * into each row or column menu being shown. Each export handler asks for a path with a
 * SaveFileDialog and writes the grid to it. It then passes the path to the static PopupBeforeOpen,
 * which MenuForPivotTable also calls, to offer opening the file. Export errors are caught and
 * shown through GlobalMessageBox rather than thrown.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Lorleno.Common.Component.MessageBox;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;

namespace Lorleno.Common.Component.Menu
{
    /// <summary>
    /// One instance serves one grid; the grid's event subscription holds a delegate to this
    /// instance, so the menu stays alive as long as the grid does.
    /// </summary>
    public class MenuForGridView
    {
        #region Fields

        /// <summary>
        /// DevExpress grid.
        /// </summary>
        private readonly GridView _grid;

        /// <summary>
        /// Submenu item contains export file items in PDF, XLS and XLSX format.
        /// </summary>
        private readonly DXSubMenuItem _barSubItemExport;

        /// <summary>
        /// Submenu item for printing.
        /// </summary>
        private readonly DXMenuItem _printPreviewItem;
        #endregion

        #region Constructor

        /// <summary>
        /// Creates a new instance of the MenuForGridView class.
        /// </summary>
        public MenuForGridView(GridView grid)
        {
            // The grid is kept because the click handlers export and print this grid, not the
            // sender of the menu event.
            _grid = grid;

            // Items are created once here and reused in every menu shown, so any change made to
            // them, such as BeginGroup, persists into later menus.
            _barSubItemExport = new DXSubMenuItem("Export")
            {
                Image = Properties.Resources.export
            };
            var barButtonItemPDF = new DXMenuItem("PDF", PDF_Click);
            var barButtonItemXLS = new DXMenuItem("XLS", XLS_Click);
            var barButtonItemXLSX = new DXMenuItem("XLSX", XLSX_Click);

            _barSubItemExport.Items.Add(barButtonItemPDF);
            _barSubItemExport.Items.Add(barButtonItemXLS);
            _barSubItemExport.Items.Add(barButtonItemXLSX);

            _printPreviewItem = new DXMenuItem("Print Preview", Print)
            {
                Image = Properties.Resources.printPreview
            };

            // This subscription is the only link between the menu and the grid; without it the
            // items are never shown.
            _grid.PopupMenuShowing += ShowGridMenu;
        }

        /// <summary>
        /// Handles GridView.PopupMenuShowing event.
        /// </summary>
        private void ShowGridMenu(object sender, PopupMenuShowingEventArgs e)
        {
            // Returns when the grid already supplies a menu with more than one item, so items are
            // added only to a missing menu or to one holding at most one item.
            if (
                e.Menu != null &&
                ((DXSubMenuItem) e.Menu).Items.Count > 1
                ) return;

            if (e.MenuType == GridMenuType.Row)
            {
                // With one existing item, BeginGroup draws a separator before Export; nothing
                // clears it, so later menus keep the separator.
                if (((DXSubMenuItem) e.Menu).Items.Count > 0)
                {
                    _barSubItemExport.BeginGroup = true;
                }
                ((DXSubMenuItem) e.Menu).Items.Add(_barSubItemExport);
                ((DXSubMenuItem)e.Menu).Items.Add(_printPreviewItem);
            }
            else if (e.MenuType == GridMenuType.Column)
            {
                var view = (GridView) sender;
                if (e.Menu == null)
                {
                    // When the grid offers no column menu, a new GridViewMenu for the sending view
                    // is created so the items still have a menu to go into.
                    e.Menu = new GridViewMenu(view);
                }

                ((DXSubMenuItem) e.Menu).Items.Add(_barSubItemExport);
                ((DXSubMenuItem)e.Menu).Items.Add(_printPreviewItem);
            }
        }

        /// <summary>
        /// Shared by both menu classes: after an export, it asks whether to open the file and, on
        /// Yes, hands the path to Process.Start. A null or empty path skips the prompt entirely.
        /// </summary>
        public static void PopupBeforeOpen(string fileName)
        {
            if (string.IsNullOrEmpty(fileName)) return;

            var messageHelper = new XtraMessageBoxHelper("Open File Confirmation", MessageBoxButtonTypes.Yes | MessageBoxButtonTypes.No);
            messageHelper.LoadData(
                string.Format("'{0}' has been successfully exported. Do you want to open the file? ", fileName));
            messageHelper.Show();
            if (messageHelper.GetReturnType() == MessageBoxButtonTypes.Yes)
            {
                Process.Start(fileName);
            }
        }
        #endregion

        #region Event Handling Methods

        /// <summary>
        /// Handle PDF_Click event.
        /// </summary>
        private void PDF_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog returns without exporting or prompting; exceptions are
            // reported rather than thrown.
            try
            {
                var saveFileDialog = new SaveFileDialog
                {
                    FileName = "New PDF", 
                    Filter = @"PDF Files|*.pdf"
                };

                if (saveFileDialog.ShowDialog() != DialogResult.OK) return;

                var exportPath = saveFileDialog.FileName;

                _grid.ExportToPdf(exportPath);
                PopupBeforeOpen(exportPath);
            }
            catch (TargetInvocationException ex)
            {
                // A TargetInvocationException carries the underlying cause in InnerException, so
                // that message is shown instead of the wrapper's.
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
                // XLS holds at most 65,536 rows per sheet, so a grid of 65,537 rows or more is
                // refused before the dialog opens, while exactly 65,536 passes.
                if (_grid.RowCount > 65536)
                {
                    GlobalMessageBox.Show("Export number of rows has exceeded the maximum number of rows for XLS format. Please use the XLSX export.");
                    return;
                }

                var saveFileDialog = new SaveFileDialog
                {
                    FileName = "New Excel Worksheet",
                    Filter = @"Excel Worksheets|*.xls"
                };

                if (saveFileDialog.ShowDialog() != DialogResult.OK) return;

                var exportPath = saveFileDialog.FileName;

                _grid.ExportToXls(exportPath);
                
                PopupBeforeOpen(exportPath);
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
        /// Handle XLSX_Click event.
        /// </summary>
        private void XLSX_Click(object sender, EventArgs e)
        {
            // Same flow as the PDF export, with no row check because XLSX has no 65,536-row limit.
            try
            {
                var saveFileDialog = new SaveFileDialog
                {
                    FileName = "New Excel Worksheet",
                    Filter = @"Excel Worksheets|*.xlsx"
                };
                if (saveFileDialog.ShowDialog() != DialogResult.OK) return;

                var exportPath = saveFileDialog.FileName;

                _grid.ExportToXlsx(exportPath);

                PopupBeforeOpen(exportPath);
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
        private void Print(object sender, EventArgs e)
        {
            // When IsPrintingAvailable is false the user gets a message and no preview is
            // requested.
            if (!_grid.GridControl.IsPrintingAvailable)
            {
                GlobalMessageBox.Show("Printing grid function unavailable.");
                return;
            }

            _grid.GridControl.ShowPrintPreview();
        }
        #endregion
    }
}
