/*
 * A two-level editor: a treatment list on top drives a per-year variation grid below it.
 * SetDataSource fills the treatment binding source, and each time its current item changes, that
 * treatment's year records are loaded into the variation binding source and their distinct
 * treatment names into the navigator panel. Editing a variation cell, Fill Down and Reset All to
 * Zero each call a method on a treatment record, which returns an error text. When that text is
 * non-empty, it is shown in a message box. Hovering a treatment name shows a tooltip with its name
 * and description, and cell styling stripes the Year column and greys zero variations.
 */
#region System

using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Component.ToolTip;
using Lorleno.Client.MyPredictor.Properties;
using Lorleno.Client.MyPredictor.Views.StrategySection.BenefitVariationPage.DataObject;
using Lorleno.Common.Component;
using Lorleno.Common.Component.Sections;
using Lorleno.Common.Component.UIControls;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

#endregion

namespace Lorleno.Client.MyPredictor.Views.StrategySection.BenefitVariationPage
{
    public class TreatmentYearVariationGrid : BaseUserControl
    {
        #region constructor and initialize methods

        /// <summary>
        /// InitializeComponent must run first, because the styling calls and the layout
        /// registration use controls that it creates.
        /// </summary>
        public TreatmentYearVariationGrid()
        {
            InitializeComponent();
            //demonstrate default style
            UtilView.SetGridViewNoneSelectionStyle(gridViewTYVar);
            UtilView.SetToolTipControlDefaultStyle(toolTipController1);
            addLayoutControl(layoutControl1);
        }

        #endregion

        #region public methods

        /// <summary>
        /// Only the treatment list is set here; the year grid is filled by
        /// bindingSource_treatment_CurrentChanged once a treatment becomes current.
        /// </summary>
        public void SetDataSource(BindingList<BenefitVariationTreatmentRecord> dataSource)
        {
            bindingSource_treatment.LoadData(dataSource);
        }

        /// <summary>
        /// The result only reflects errorManager.HasErrors; this control does not check any records
        /// itself.
        /// </summary>
        public bool IsValid()
        {
            return !errorManager.HasErrors;
        }

        #endregion

        #region private event methods

        /// <summary>
        /// If the current item is null or not a treatment record, the year grid and navigator keep
        /// their previous contents.
        /// </summary>
        private void bindingSource_treatment_CurrentChanged(object sender, EventArgs e)
        {
            object current = bindingSource_treatment.Current;
            if (current == null) return;

            var treatment = current as BenefitVariationTreatmentRecord;
            if (treatment == null) return;

            BindingList<BenefitVariationYearRecord> records = treatment.BenefitYearVariationRecords;
            //update navigator.
            bindingSource_variation.LoadData(records);
            // The year list was already loaded above even when it is null or empty; in that case
            // the navigator is left holding the previous treatment's names.
            if (records == null || !records.Any()) return;
            // Repeated names collapse, so ten year rows that share one treatment name give the
            // navigator a single entry.
            var treatmentNames = records.Select(t => t.TreatmentName).Distinct();
            navigatorPanel_Variation.LoadData(treatmentNames);
        }

        /// <summary>
        /// Update treatment year variation grid if value changed
        /// </summary>
        private void gridViewTYVar_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            object current = bindingSource_treatment.Current;
            if (current == null) return;

            var treatment = current as BenefitVariationTreatmentRecord;
            if (treatment == null) return;

            // An invalid treatment skips the update silently, and the edited value stays only in
            // the grid's record.
            if (!treatment.IsValid) return;

            const string exceptionMessage = "Error occured while updating variations for {0}. due to : {1}.\nPlease check log file for details information.";

            // A null or empty return means success; any other text is the failure reason shown
            // below.
            string updateExceptionMessage = treatment.UpdateVariation();

            if (!string.IsNullOrEmpty(updateExceptionMessage))
            {
                var message = string.Format(exceptionMessage, treatment.TreatmentName, updateExceptionMessage);
                XtraMessageBox.Show(message, "Update failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Show some related information to treatment.
        /// Including: Name, Description.
        /// </summary>
        private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Tooltips are produced only for the treatment grid. Any position other than a data
            // cell of the name column leaves e.Info unset, so no tooltip appears.
            if (e.SelectedControl.Equals(gridControlTreatment))
            {
                GridHitInfo hitInfo = gridViewTreatmentName.CalcHitInfo(e.ControlMousePosition);
                if (hitInfo.InRowCell && hitInfo.Column.FieldName.Equals(TreatmentNameField))
                {
                    object current = this.gridViewTreatmentName.GetRow(hitInfo.RowHandle);
                    if (current == null) return;

                    var treatment = current as BenefitVariationTreatmentRecord;
                    if (treatment == null) return;

                    var title = treatment.TreatmentName;
                    var description = treatment.Description;

                    e.Info = ToolTipHelper.CreateToolTip(treatment, title, description);
                }
            }
        }

        /// <summary>
        /// Set even back ground color and set 0 value color to Gray.
        /// </summary>
        private void gridViewTYVar_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Negative handles are the grid's non-data rows, which keep their default style.
            if (e.RowHandle < 0) return;
            // Handle 0 gets GridViewOddRowBackColor and handle 1 gets GridViewEvenRowBackColor, so
            // the stripe pattern follows the row position. For the Variation column, the cast
            // expects the cell value to be a boxed double.
            if (e.Column.FieldName == YearField)
                e.Appearance.BackColor = (e.RowHandle%2) == 0 ? UtilView.GridViewOddRowBackColor : UtilView.GridViewEvenRowBackColor;
            else if (e.Column.FieldName == VariationField)
            {
                //set zero to Gray color.
                if (((double)e.CellValue).Equals(0))
                    e.Appearance.ForeColor = System.Drawing.Color.Gray;
            }
        }

        /// <summary>
        /// Fill down year variation with value from selected year.
        /// </summary>
        private void simpleButtonFillDown_Click(object sender, EventArgs e)
        {
            #region simple parameter check

            object current = bindingSource_treatment.Current;
            if (current == null) return;

            var treatment = current as BenefitVariationTreatmentRecord;
            if (treatment == null) return;

            if (!treatment.IsValid) return;

            // Only the first selected year row is used, even if more rows are selected.
            int[] selectedRows = this.gridViewTYVar.GetSelectedRows();
            if (selectedRows == null || !selectedRows.Any()) return;

            #endregion

            int selectedRowHandle = selectedRows[0];
            var selectedRow = gridViewTYVar.GetRow(selectedRowHandle) as BenefitVariationYearRecord;
            if (selectedRow == null || !selectedRow.IsValid) return;

            // Selecting a year row whose variation is 5 passes that year and 5 to the record,
            // which applies the value from that year onward.
            string result = treatment.UpdateVariationFromSelectedYearToEnd(selectedRow.Year, selectedRow.Variation);
            //refresh data view.
            gridViewTYVar.RefreshData();

            const string exceptionMessage = "Error occured while doing fill down from year {0}. due to : {1}.\nPlease check log file for details information.";

            if (!string.IsNullOrEmpty(result))
            {
                var message = string.Format(exceptionMessage, selectedRow.Year, result);
                XtraMessageBox.Show(message, "Update failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reset all variation records year for selected row to Zero
        /// </summary>
        private void simpleButtonSetAll0_Click(object sender, EventArgs e)
        {
            #region simple parameter check

            // Unlike the other actions, this one reads the treatment grid's selection instead of
            // bindingSource_treatment.Current, and it does not check the treatment's IsValid.
            int[] selectedRows = this.gridViewTreatmentName.GetSelectedRows();
            if (selectedRows == null || !selectedRows.Any()) return;

            object selectedRow = gridViewTreatmentName.GetRow(selectedRows[0]);
            if (selectedRow == null) return;

            var treatment = selectedRow as  BenefitVariationTreatmentRecord;
            if (treatment == null) return;

            #endregion

            // The year grid is refreshed afterwards, because the values are changed on the records
            // and not through grid edits.
            string result = treatment.SetAllToZero();
            //refresh data view.
            gridViewTYVar.RefreshData();

            const string exceptionMessage = "Error occured while updating all to zero for treatment {0}. due to : {1}.\nPlease check log file for details information.";

            if (!string.IsNullOrEmpty(result))
            {
                var message = string.Format(exceptionMessage, treatment.TreatmentName, result);
                XtraMessageBox.Show(message, "Update failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        #endregion


        #region Designer generated code
        
        /// <summary>
        /// These names must match the record property names. They bind the columns and are also
        /// compared in the tooltip and cell-style handlers.
        /// </summary>
        private const string TreatmentNameField = "TreatmentName";
        private const string YearField = "Year";
        private const string VariationField = "Variation";

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridControlTYVariation;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTYVar;
        private DevExpress.XtraGrid.GridControl gridControlTreatment;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTreatmentName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupTreatmentName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTreatmentGrid;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupTYearVar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private GridColumn NameCol;
        private GridColumn yearCol;
        private GridColumn VariationCol;
        /// <summary>
        /// This source feeds the treatment grid, and its CurrentChanged event drives the rest of
        /// the control.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource_treatment;
        /// <summary>
        /// This source is reloaded with the current treatment's year records each time the
        /// treatment changes.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource_variation;
        private NavigatorPanel navigatorPanel_Variation;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private SimpleButton simpleButtonSetAll0;
        private SimpleButton simpleButtonFillDown;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

        /// <summary>
        /// Editing is limited to the Variation column: the Year column has AllowEdit off and the
        /// treatment view is not editable. The Begin/EndInit and Suspend/ResumeLayout pairs bracket
        /// all property and event setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonSetAll0 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonFillDown = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlTYVariation = new DevExpress.XtraGrid.GridControl();
            this.bindingSource_variation = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewTYVar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.yearCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.VariationCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlTreatment = new DevExpress.XtraGrid.GridControl();
            this.bindingSource_treatment = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewTreatmentName = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NameCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.navigatorPanel_Variation = new Lorleno.Common.Component.UIControls.NavigatorPanel();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupTreatmentName = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemTreatmentGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupTYearVar = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTYVariation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_variation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTYVar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTreatment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_treatment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTreatmentName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTreatmentName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTreatmentGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTYearVar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.simpleButtonSetAll0);
            this.layoutControl1.Controls.Add(this.simpleButtonFillDown);
            this.layoutControl1.Controls.Add(this.gridControlTYVariation);
            this.layoutControl1.Controls.Add(this.gridControlTreatment);
            this.layoutControl1.Controls.Add(this.navigatorPanel_Variation);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(420, 625);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // simpleButtonSetAll0
            // 
            this.simpleButtonSetAll0.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnDiscard2;
            this.simpleButtonSetAll0.Location = new System.Drawing.Point(293, 313);
            this.simpleButtonSetAll0.Name = "simpleButtonSetAll0";
            this.simpleButtonSetAll0.Size = new System.Drawing.Size(116, 21);
            this.simpleButtonSetAll0.StyleController = this.layoutControl1;
            this.simpleButtonSetAll0.TabIndex = 10;
            this.simpleButtonSetAll0.Text = "Reset All to Zero";
            this.simpleButtonSetAll0.Click += new System.EventHandler(this.simpleButtonSetAll0_Click);
            // 
            // simpleButtonFillDown
            // 
            this.simpleButtonFillDown.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnEdit;
            this.simpleButtonFillDown.Location = new System.Drawing.Point(178, 313);
            this.simpleButtonFillDown.Name = "simpleButtonFillDown";
            this.simpleButtonFillDown.Size = new System.Drawing.Size(111, 21);
            this.simpleButtonFillDown.StyleController = this.layoutControl1;
            this.simpleButtonFillDown.TabIndex = 9;
            this.simpleButtonFillDown.Text = "Fill Down";
            this.simpleButtonFillDown.Click += new System.EventHandler(this.simpleButtonFillDown_Click);
            // 
            // gridControlTYVariation
            // 
            this.gridControlTYVariation.DataSource = this.bindingSource_variation;
            this.gridControlTYVariation.Location = new System.Drawing.Point(24, 346);
            this.gridControlTYVariation.MainView = this.gridViewTYVar;
            this.gridControlTYVariation.Name = "gridControlTYVariation";
            this.gridControlTYVariation.Size = new System.Drawing.Size(385, 238);
            this.gridControlTYVariation.TabIndex = 5;
            this.gridControlTYVariation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTYVar});
            // 
            // gridViewTYVar
            // 
            this.gridViewTYVar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.yearCol,
            this.VariationCol});
            this.gridViewTYVar.GridControl = this.gridControlTYVariation;
            this.gridViewTYVar.Name = "gridViewTYVar";
            this.gridViewTYVar.OptionsView.ShowGroupPanel = false;
            this.gridViewTYVar.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewTYVar_RowCellStyle);
            this.gridViewTYVar.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewTYVar_CellValueChanged);
            // 
            // yearCol
            // 
            this.yearCol.Caption = YearField;
            this.yearCol.FieldName = YearField;
            this.yearCol.Name = "yearCol";
            this.yearCol.OptionsColumn.AllowEdit = false;
            this.yearCol.Visible = true;
            this.yearCol.VisibleIndex = 0;
            this.yearCol.Width = 147;
            // 
            // VariationCol
            // 
            this.VariationCol.Caption = VariationField;
            this.VariationCol.DisplayFormat.FormatString = "n2";
            this.VariationCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.VariationCol.FieldName = VariationField;
            this.VariationCol.Name = "VariationCol";
            this.VariationCol.Visible = true;
            this.VariationCol.VisibleIndex = 1;
            this.VariationCol.Width = 220;
            // 
            // gridControlTreatment
            // 
            this.gridControlTreatment.DataSource = this.bindingSource_treatment;
            this.gridControlTreatment.Location = new System.Drawing.Point(24, 43);
            this.gridControlTreatment.MainView = this.gridViewTreatmentName;
            this.gridControlTreatment.Name = "gridControlTreatment";
            this.gridControlTreatment.Size = new System.Drawing.Size(385, 193);
            this.gridControlTreatment.TabIndex = 4;
            this.gridControlTreatment.ToolTipController = this.toolTipController1;
            this.gridControlTreatment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTreatmentName});
            // 
            // bindingSource_treatment
            // 
            this.bindingSource_treatment.CurrentChanged += new System.EventHandler(this.bindingSource_treatment_CurrentChanged);
            // 
            // gridViewTreatmentName
            // 
            this.gridViewTreatmentName.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NameCol});
            this.gridViewTreatmentName.GridControl = this.gridControlTreatment;
            this.gridViewTreatmentName.Name = "gridViewTreatmentName";
            this.gridViewTreatmentName.OptionsBehavior.Editable = false;
            this.gridViewTreatmentName.OptionsView.ShowDetailButtons = false;
            this.gridViewTreatmentName.OptionsView.ShowGroupPanel = false;
            // 
            // NameCol
            // 
            this.NameCol.Caption = "Treatment Name";
            this.NameCol.FieldName = TreatmentNameField;
            this.NameCol.Name = "NameCol";
            this.NameCol.Visible = true;
            this.NameCol.VisibleIndex = 0;
            // 
            // toolTipController1
            // 
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            // 
            // navigatorPanel_Variation
            // 
            this.navigatorPanel_Variation.Location = new System.Drawing.Point(24, 288);
            this.navigatorPanel_Variation.Name = "navigatorPanel_Variation";
            this.navigatorPanel_Variation.Size = new System.Drawing.Size(385, 21);
            this.navigatorPanel_Variation.TabIndex = 8;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupTreatmentName,
            this.layoutControlGroupTYearVar,
            this.splitterItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(433, 608);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroupTreatmentName
            // 
            this.layoutControlGroupTreatmentName.CustomizationFormText = "Treatment";
            this.layoutControlGroupTreatmentName.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTreatmentGrid});
            this.layoutControlGroupTreatmentName.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupTreatmentName.Name = "layoutControlGroupTreatmentName";
            this.layoutControlGroupTreatmentName.Size = new System.Drawing.Size(413, 240);
            this.layoutControlGroupTreatmentName.Text = "Treatment";
            // 
            // layoutControlItemTreatmentGrid
            // 
            this.layoutControlItemTreatmentGrid.Control = this.gridControlTreatment;
            this.layoutControlItemTreatmentGrid.CustomizationFormText = "layoutControlItemTreatmentGrid";
            this.layoutControlItemTreatmentGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTreatmentGrid.Name = "layoutControlItemTreatmentGrid";
            this.layoutControlItemTreatmentGrid.Size = new System.Drawing.Size(389, 197);
            this.layoutControlItemTreatmentGrid.Text = "layoutControlItemTreatmentGrid";
            this.layoutControlItemTreatmentGrid.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTreatmentGrid.TextToControlDistance = 0;
            this.layoutControlItemTreatmentGrid.TextVisible = false;
            // 
            // layoutControlGroupTYearVar
            // 
            this.layoutControlGroupTYearVar.CustomizationFormText = "Variation (%)";
            this.layoutControlGroupTYearVar.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.emptySpaceItem2,
            this.emptySpaceItem1});
            this.layoutControlGroupTYearVar.Location = new System.Drawing.Point(0, 245);
            this.layoutControlGroupTYearVar.Name = "layoutControlGroupTYearVar";
            this.layoutControlGroupTYearVar.Size = new System.Drawing.Size(413, 343);
            this.layoutControlGroupTYearVar.Text = "Variation (%)";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlTYVariation;
            this.layoutControlItem2.CustomizationFormText = "Variation Grid";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(389, 242);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Variation Grid";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.navigatorPanel_Variation;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(389, 25);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.simpleButtonFillDown;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(154, 25);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(115, 25);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(80, 25);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(115, 25);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.simpleButtonSetAll0;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(269, 25);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(120, 25);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(115, 25);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(120, 25);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 50);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(389, 8);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(389, 8);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(389, 8);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 25);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(154, 25);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 240);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(413, 5);
            // 
            // TreatmentYearVariationGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "TreatmentYearVariationGrid";
            this.Size = new System.Drawing.Size(420, 625);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTYVariation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_variation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTYVar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTreatment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_treatment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTreatmentName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTreatmentName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTreatmentGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTYearVar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The components container holds the two binding sources and the tooltip controller. The
        /// layout control and the grids are released through the control tree in base.Dispose.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion
    }
}
