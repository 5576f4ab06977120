/*
 * Shows the template's risk ratings in a grid and lets the user add or remove them, through the
 * RiskRatingModel held as the section data. Add and Remove change the model's BindingList, and the
 * Remove button is enabled only while the grid has rows. A removal or a cell edit raises
 * RiskRatingUpdated so that listeners can react. Each row's colour cell is painted from the
 * model's gradient, and hovering over the label column shows an explanatory tooltip.
 */
using System;
using System.Windows.Forms;
using Lorleno.Common.Component.Sections;
using Lorleno.Common.Component;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using Lorleno.Client.MyPredictor.Component.ToolTip;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.AdvancedSetup.RiskRating
{
    public partial class RiskRatingControl : BaseUserControl
    {
        private ToolTipController _toolTipController;
        /// <summary>
        /// Text for the tooltip on the label column; its limit of 10 labels matches the check in
        /// the Add handler.
        /// </summary>
        private const string _info = @"The Risk Rating table is a useful qualitative analysis tool that provides a ranking of risks using a likelihood and consequence matrix. It is a powerful visual tool to convey risk rankings to your organisation. You can enter up to 10 user specific risk rating labels assigning the minimum and maximum risk scores that represent your organisation's risk rating labels, which will be available to view within the pre-defined Predictor reports once a Simulation has been created.";

        public RiskRatingControl()
        {
            InitializeComponent();

            simpleButton_Add.Click += new EventHandler(simpleButton_Add_Click);

            simpleButton_Remove.Click += new EventHandler(simpleButton_Remove_Click);

            gridView1.CellValueChanged += new CellValueChangedEventHandler(GridView1_CellValueChanged);

            gridView1.CustomDrawCell += new RowCellCustomDrawEventHandler(GridView1CustomDrawCell);

            gridView1.OptionsCustomization.AllowFilter = false;

            gridView1.OptionsCustomization.AllowColumnMoving = false;


            col_riskRatingLabel.Image = global::Lorleno.Client.MyPredictor.Component.Properties.Resources.infoImage;
            col_riskRatingLabel.ImageAlignment = System.Drawing.StringAlignment.Far;

            _toolTipController = new DevExpress.Utils.ToolTipController();
            UtilView.SetToolTipControlDefaultStyle(_toolTipController);
            gridControl_RiskRatings.ToolTipController = _toolTipController;

            _toolTipController.GetActiveObjectInfo += new ToolTipControllerGetActiveObjectInfoEventHandler(ToolTipController_GetActiveObjectInfo);
        }

        /// <summary>
        /// A tooltip is produced only when the mouse is over the label column on the grid;
        /// everywhere else e.Info stays unset.
        /// </summary>
        void ToolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl.Equals(gridControl_RiskRatings))
            {
                GridHitInfo info = gridView1.CalcHitInfo(e.ControlMousePosition);
                // A hit outside any column leaves info.Column empty, so the method stops before
                // comparing it.
                if (!info.InColumn)
                    return;
                if (info.Column.Equals(col_riskRatingLabel))
                {
                    string msg = _info;
                    e.Info = ToolTipHelper.CreateToolTip(col_riskRatingLabel, "Risk Rating", msg);
                }
            }
        }

        void GridView1CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative handles are not data rows, so they have no matching record or colour.
            if (e.RowHandle < 0)
                return;

            // The grid can paint before any section data is loaded, and GetColor needs the model.
            if (DataStore == null)
                return;

            if (e.Column == col_color)
            {
                // Row handles start at 0, but the model's colour array has one more entry than
                // there are records and starts at index 1. With 3 records, rows 0 to 2 are painted
                // with colours 1 to 3.
                Brush brush = new SolidBrush(DataStore.GetColor((int)e.RowHandle + 1));

                e.Graphics.FillRectangle(brush, e.Bounds);
            }
        }

        /// <summary>
        /// Backed by an explicit delegate field so the handlers can raise it directly and Dispose
        /// can clear it.
        /// </summary>
        public event EventHandler RiskRatingUpdated
        {
            add { _riskRatingUpdated += value; }
            remove { _riskRatingUpdated -= value; }
        }

        private EventHandler _riskRatingUpdated;

        private RiskRatingModel DataStore
        {
            get { return (RiskRatingModel)SectionData; }
        }

        protected override void doInitView()
        {
            base.doInitView();

            //sort
            gridView1.SortInfo.Clear();
            // Rows are always shown ordered by hierarchy, and the designer turns off user sorting,
            // so this order holds.
            gridView1.SortInfo.Add(col_hierarchy, DevExpress.Data.ColumnSortOrder.Ascending);//sort hierarchy in ascending
        }

        protected override void doLoadData()
        {
            base.doLoadData();

            // Hands the model's record list to the grid's binding source, then sets the Remove
            // button to match the row count.
            riskRatingBindingSource.LoadData(DataStore.RiskRatingRecords);

            EnableDisableRemoveButton();
        }

        private void EnableDisableRemoveButton()
        {
            // With no rows there is nothing to remove, so Remove is disabled.
            if (gridView1.RowCount == 0)
                simpleButton_Remove.Enabled = false;
            else
            {
                if (!simpleButton_Remove.Enabled)
                    simpleButton_Remove.Enabled = true;
            }
        }

        private void simpleButton_Add_Click(object sender, EventArgs e)
        {
            // At most 10 records are allowed. The limit is checked against the model's list, not
            // against the grid's rows.
            if (DataStore.RiskRatingRecords.Count >= 10)
            {
                GlobalMessageBox.Show("A maximum of 10 Risk Ratings allowed.");
                return;
            }
            DataStore.CreateRiskRatingRecord();
            EnableDisableRemoveButton();
        }

        private void simpleButton_Remove_Click(object sender, EventArgs e)
        {
            // If no row is focused the cast gives null, and the click does nothing.
            RiskRatingRecord record = gridView1.GetFocusedRow() as RiskRatingRecord;
            if (record != null)
            {
                DataStore.RemoveRiskRatingRecord(record);
                EnableDisableRemoveButton();

                //pass out event
                if (_riskRatingUpdated != null)
                    _riskRatingUpdated(sender, e);
            }
        }

        private void GridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Refreshing the data sorts the rows again, so an edited hierarchy value moves its row
            // into place before listeners are told.
            gridView1.RefreshData();

            if (_riskRatingUpdated != null)
                _riskRatingUpdated(sender, e);
        }
    }
}
