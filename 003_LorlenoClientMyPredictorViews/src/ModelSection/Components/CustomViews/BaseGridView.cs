/*
 * Draws the critical error icon in the row indicator of any data row whose bound object implements
 * IDataErrorInfo and reports a non-empty Error, and registers this grid view under the name
 * "BaseGridView" so a GridControl can create it.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Registrator;
using System.ComponentModel;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.Components.CustomViews
{
    class BaseGridView : GridView
    {

        public BaseGridView()
            : base()
        {
        }
        public BaseGridView(GridControl grid)
            : base(grid)
        {
        }

        protected override void RaiseCustomDrawRowIndicator(DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            base.RaiseCustomDrawRowIndicator(e);

            // Only data rows get the icon; group and new-item rows keep the default indicator
            // painting.
            if (IsDataRow(e.RowHandle) &&
                e.Info.IsRowIndicator)
            {
                if (GetRow(e.RowHandle) != null &&
                    GetRow(e.RowHandle) is IDataErrorInfo)
                {
                    System.Drawing.Image errorIcon = DXErrorProvider.GetErrorIconInternal(ErrorType.Critical);

                    if (!string.IsNullOrEmpty(((IDataErrorInfo)GetRow(e.RowHandle)).Error))
                    {
                        // Clearing the image index makes the painter draw the indicator without
                        // its usual glyph, and Handled then stops the default painting from
                        // drawing over the icon.
                        e.Info.ImageIndex = -1;
                        e.Painter.DrawObject(e.Info);
                        e.Handled = true;
                        System.Drawing.Rectangle bounds = e.Bounds;
                        // Negative inflation centres an icon-sized rectangle in the cell: 30x20
                        // bounds with a 16x16 icon inflate by (-7,-2), leaving 16x16.
                        bounds.Inflate((errorIcon.Width - bounds.Width) / 2, (errorIcon.Height - bounds.Height) / 2);
                        e.Graphics.DrawImageUnscaled(errorIcon, bounds);
                    }
                }

            }
        }
    }

    public class BaseGridViewInfoRegistrator : GridInfoRegistrator
    {
        public override string ViewName { get { return "BaseGridView"; } }

        /// <summary>
        /// The view is built with the grid-taking constructor, so it is attached to that grid.
        /// </summary>
        public override BaseView CreateView(GridControl grid)
        {
            return new BaseGridView(grid);
        }
    }
}
