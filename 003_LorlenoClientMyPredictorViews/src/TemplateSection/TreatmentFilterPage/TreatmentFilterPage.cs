/*
 * Shows a grid of TypeRecord rows (treatment filters) sorted by hierarchy, and passes add, edit,
 * remove and clipboard-paste actions to a presenter that is injected through the Presenter setter.
 * The Up and Down buttons call MoveUp and MoveDown on the focused record itself. The presenter
 * must be set before the control loads, because OnLoad calls OnViewReady on it at run time.
 * doLoadData fills the binding source from the presenter's DataStore. Tooltips for the name and
 * description cells are built from the row under the mouse pointer.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Component.ToolTip;
using Lorleno.Common.Component;
using Lorleno.Common.Component.MessageBox;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentFilterPage
{
    [SmartPart]
    public class TreatmentFilterPage :BaseSection, ITreatmentFilterPage
    {
        #region Fields

        protected TreatmentFilterPagePresenter _presenter;

        #endregion

        #region Constructor
        public TreatmentFilterPage()
        {
            InitializeComponent();

            
            // Double-click and the reorder buttons are wired here, while Add, Edit and Remove are
            // wired inside InitializeComponent.
            gridView_Type.DoubleClick += gridView_Type_DoubleClick;

            simpleButton_Up2.Click += simpleButton_Up2_Click;
            simpleButton_Down2.Click += simpleButton_Down2_Click;
            // Config the gridview control
            gridView_Type.PopupMenuShowing += TypeGridView_PopupMenuShowing;

            // Cells cannot be edited in place, so changes to a record go through the presenter's
            // EditType. Hiding the focused-cell appearance makes the whole row look selected.
            gridView_Type.OptionsBehavior.Editable = false;
            gridView_Type.OptionsSelection.EnableAppearanceFocusedCell = false;

            UtilView.SetToolTipControlDefaultStyle(toolTipController);

            addLayoutControl(layoutControl1);
        }


        #endregion

        protected override void OnLoad(EventArgs e)
        {
            // Site is null for a control that no designer hosts, so the presenter is skipped only
            // when a designer site reports DesignMode. The presenter runs before base.OnLoad, and
            // therefore before any Load event handlers.
            if (Site == null || !Site.DesignMode)
            {
                _presenter.OnViewReady();
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// ObjectBuilder creates a new presenter for this attribute and injects it here. The setter
        /// also links the presenter back to this view.
        /// </summary>
        [CreateNew]
        public TreatmentFilterPagePresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        /// <summary>
        /// Gives BaseSection the same presenter instance that this page uses.
        /// </summary>
        protected override IBaseSectionPresenter basePresenter
        {
            get { return this._presenter; }
        }

        protected override void doInitView()
        {
            base.doInitView();
            
            // Clearing first stops an earlier sort from combining with this one, so rows always
            // show in ascending Hierarchy order.
            gridView_Type.SortInfo.Clear();
            gridView_Type.SortInfo.Add(colTypeHierarchy,DevExpress.Data.ColumnSortOrder.Ascending);

        }


        protected override void doLoadData()
        {
            base.doLoadData();
            // Runs after the base load step and rebinds the grid to the presenter's current
            // TypeRecords.
            typeBindingSource.LoadData(_presenter.DataStore.TypeRecords);
        }

        private void simpleButton_AddType_Click(object sender, EventArgs e)
        {
            _presenter.AddType();
        }

        private void simpleButton_EdiType_Click(object sender, EventArgs e)
        {
            doEditType();
        }

        private void simpleButton_RemoveType_Click(object sender, EventArgs e)
        {
            // GetFocusedRow returns null when no row is focused, and then Remove does nothing.
            var type = (TypeRecord)gridView_Type.GetFocusedRow();
            if (type == null) return;

            _presenter.RemoveType(type);

        }

        private void gridView_Type_DoubleClick(object sender, EventArgs ee)
        {
            // The cast assumes the grid raises DoubleClick with MouseEventArgs. Editing starts
            // only for a plain left double-click on a data cell, not on a header or on empty
            // space.
            var eventArgs = (System.Windows.Forms.MouseEventArgs)ee;
            if (eventArgs.Button == System.Windows.Forms.MouseButtons.Left 
                && System.Windows.Forms.Control.ModifierKeys == 0 
                && gridView_Type.CalcHitInfo(eventArgs.Location).InRowCell)
            {
                this.doEditType();
            }
        }

        private void doEditType()
        {
            // Shared by the Edit button and by double-click, and a no-op when no row is focused.
            var rowObject = gridView_Type.GetFocusedRow();
            if (rowObject == null) return;

            var type = (TypeRecord)rowObject;
            _presenter.EditType(type);
        }
        

        private void simpleButton_Up2_Click(object sender, EventArgs e)
        {
            var type = (TypeRecord)gridView_Type.GetFocusedRow();
            if (type == null) return;

            // The record moves itself; the presenter is not involved.
            type.MoveUp();
        }

        private void simpleButton_Down2_Click(object sender, EventArgs e)
        {
            var type = (TypeRecord)gridView_Type.GetFocusedRow();
            
            if (type == null) return;

            type.MoveDown();
        }


        private void TypeGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Adds a paste entry to the grid's context menu that runs ServicePaste.
            UtilView.AddPastePopUpMenu_GridView(sender, e, ServicePaste);
        }
        
        private void ServicePaste(object sender, EventArgs e)
        {
            // Clipboard text is parsed into tab-separated groups of three values. An empty
            // clipboard adds nothing.
            var copyLines = UtilView.ParseClipboardGroupedText(3, '\t');
            if (!copyLines.Any()) return;

            // At 100 lines or more a warning box is shown before adding; at 99 lines it is not.
            if (copyLines.Count() >= 100)
            {
                XtraMessageBoxHelper warningBox = new XtraMessageBoxHelper("Preparing to paste large data", MessageBoxButtonTypes.YesNoCancel);
                warningBox.LoadData("You are trying paste a large number of data, the application may appear to be unresponsive.");
                warningBox.Show();
            }

            // Each parsed line calls AddType once with its first three values in order, so 100
            // lines make 100 presenter calls.
            foreach (var line in copyLines)
            {
                _presenter.AddType(line.Values[0], line.Values[1], line.Values[2]);
            }
        }

        private void toolTipController_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Tooltips apply only to this grid, and only while errorManager reports no errors.
            if (e.SelectedControl.Name.Equals(gridControl_Type.Name) && !errorManager.HasErrors)
            {
                GridHitInfo hitInfo = gridView_Type.CalcHitInfo(e.ControlMousePosition);
                if (hitInfo.InRowCell)
                {
                    // Only the Name and Description columns get tooltips; the Hierarchy column
                    // gets none.
                    if (hitInfo.Column.Equals(colTypeDesc) || hitInfo.Column.Equals(colTypeName))
                    {
                        TypeRecord row = (TypeRecord)gridView_Type.GetRow(hitInfo.RowHandle);
                        var name = row.Name;
                       
                        var description = row.Description;

                        e.Info = ToolTipHelper.CreateToolTip(row, name, description);
                    }
                }
            }
        }

        /// <summary>
        /// The presenter is disposed together with the designer components, before the base class
        /// is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Add2;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;

        private DevExpress.Utils.ToolTipController toolTipController;

        private DevExpress.XtraGrid.GridControl gridControl_Type;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Type;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeDesc;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Edit2;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Remove2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// Typed to TypeRecord at design time; the grid columns bind to its Name, Description and
        /// Hierarchy properties.
        /// </summary>
        private System.Windows.Forms.BindingSource typeBindingSource;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Down2;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Up2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        /// <summary>
        /// Has no caption and a fixed width of 50, and is shown first (VisibleIndex 0). It is also
        /// the sort key set in doInitView.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colTypeHierarchy;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Sits between the Treatment Filters group and an empty space at the right edge.
        /// </summary>
        private DevExpress.XtraLayout.SplitterItem splitterItem1;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButton_Down2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Up2 = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_Type = new DevExpress.XtraGrid.GridControl();
            this.typeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView_Type = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeHierarchy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.simpleButton_Add2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Edit2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Remove2 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl1.BeginInit();
            this.layoutControl1.SuspendLayout();
            this.gridControl_Type.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeBindingSource)).BeginInit();
            this.gridView_Type.BeginInit();
            this.layoutControlGroup1.BeginInit();
            this.layoutControlGroup3.BeginInit();
            this.layoutControlItem5.BeginInit();
            this.layoutControlItem4.BeginInit();
            this.layoutControlItem6.BeginInit();
            this.layoutControlItem7.BeginInit();
            this.emptySpaceItem2.BeginInit();
            this.layoutControlItem10.BeginInit();
            this.emptySpaceItem4.BeginInit();
            this.layoutControlItem11.BeginInit();
            this.splitterItem1.BeginInit();
            this.emptySpaceItem1.BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.simpleButton_Down2);
            this.layoutControl1.Controls.Add(this.simpleButton_Up2);
            this.layoutControl1.Controls.Add(this.gridControl_Type);
            this.layoutControl1.Controls.Add(this.simpleButton_Add2);
            this.layoutControl1.Controls.Add(this.simpleButton_Edit2);
            this.layoutControl1.Controls.Add(this.simpleButton_Remove2);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(390, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(690, 394);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // simpleButton_Down2
            // 
            this.simpleButton_Down2.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnDown;
            this.simpleButton_Down2.Location = new System.Drawing.Point(543, 318);
            this.simpleButton_Down2.Name = "simpleButton_Down2";
            this.simpleButton_Down2.Size = new System.Drawing.Size(81, 24);
            this.simpleButton_Down2.StyleController = this.layoutControl1;
            this.simpleButton_Down2.TabIndex = 19;
            this.simpleButton_Down2.Text = "Down";
            // 
            // simpleButton_Up2
            // 
            this.simpleButton_Up2.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnUp;
            this.simpleButton_Up2.Location = new System.Drawing.Point(458, 318);
            this.simpleButton_Up2.Name = "simpleButton_Up2";
            this.simpleButton_Up2.Size = new System.Drawing.Size(81, 24);
            this.simpleButton_Up2.StyleController = this.layoutControl1;
            this.simpleButton_Up2.TabIndex = 18;
            this.simpleButton_Up2.Text = "Up";
            // 
            // gridControl_Type
            // 
            this.gridControl_Type.DataSource = this.typeBindingSource;
            this.gridControl_Type.Location = new System.Drawing.Point(24, 43);
            this.gridControl_Type.MainView = this.gridView_Type;
            this.gridControl_Type.Name = "gridControl_Type";
            this.gridControl_Type.Size = new System.Drawing.Size(600, 271);
            this.gridControl_Type.TabIndex = 15;
            this.gridControl_Type.ToolTipController = this.toolTipController;
            this.gridControl_Type.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Type});
            // 
            // typeBindingSource
            // 
            this.typeBindingSource.DataSource = typeof(Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentFilterPage.TypeRecord);
            // 
            // gridView_Type
            // 
            this.gridView_Type.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTypeName,
            this.colTypeDesc,
            this.colTypeHierarchy});
            this.gridView_Type.GridControl = this.gridControl_Type;
            this.gridView_Type.Name = "gridView_Type";
            this.gridView_Type.OptionsCustomization.AllowColumnMoving = false;
            // 
            // colTypeName
            // 
            this.colTypeName.Caption = "Treatment Filter Name";
            this.colTypeName.FieldName = "Name";
            this.colTypeName.Name = "colTypeName";
            this.colTypeName.Visible = true;
            this.colTypeName.VisibleIndex = 1;
            this.colTypeName.Width = 70;
            // 
            // colTypeDesc
            // 
            this.colTypeDesc.Caption = "Description";
            this.colTypeDesc.FieldName = "Description";
            this.colTypeDesc.Name = "colTypeDesc";
            this.colTypeDesc.Visible = true;
            this.colTypeDesc.VisibleIndex = 2;
            this.colTypeDesc.Width = 90;
            // 
            // colTypeHierarchy
            // 
            this.colTypeHierarchy.AppearanceCell.Options.UseTextOptions = true;
            this.colTypeHierarchy.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTypeHierarchy.FieldName = "Hierarchy";
            this.colTypeHierarchy.Name = "colTypeHierarchy";
            this.colTypeHierarchy.OptionsColumn.FixedWidth = true;
            this.colTypeHierarchy.Visible = true;
            this.colTypeHierarchy.VisibleIndex = 0;
            this.colTypeHierarchy.Width = 50;
            // 
            // toolTipController
            // 
            this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
            // 
            // simpleButton_Add2
            // 
            this.simpleButton_Add2.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnAdd;
            this.simpleButton_Add2.Location = new System.Drawing.Point(373, 346);
            this.simpleButton_Add2.Name = "simpleButton_Add2";
            this.simpleButton_Add2.Size = new System.Drawing.Size(81, 24);
            this.simpleButton_Add2.StyleController = this.layoutControl1;
            this.simpleButton_Add2.TabIndex = 14;
            this.simpleButton_Add2.Text = "Add";
            this.simpleButton_Add2.Click += new System.EventHandler(this.simpleButton_AddType_Click);
            // 
            // simpleButton_Edit2
            // 
            this.simpleButton_Edit2.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnEdit;
            this.simpleButton_Edit2.Location = new System.Drawing.Point(458, 346);
            this.simpleButton_Edit2.Name = "simpleButton_Edit2";
            this.simpleButton_Edit2.Size = new System.Drawing.Size(81, 24);
            this.simpleButton_Edit2.StyleController = this.layoutControl1;
            this.simpleButton_Edit2.TabIndex = 13;
            this.simpleButton_Edit2.Text = "Edit";
            this.simpleButton_Edit2.Click += new System.EventHandler(this.simpleButton_EdiType_Click);
            // 
            // simpleButton_Remove2
            // 
            this.simpleButton_Remove2.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnDelete;
            this.simpleButton_Remove2.Location = new System.Drawing.Point(543, 346);
            this.simpleButton_Remove2.Name = "simpleButton_Remove2";
            this.simpleButton_Remove2.Size = new System.Drawing.Size(81, 24);
            this.simpleButton_Remove2.StyleController = this.layoutControl1;
            this.simpleButton_Remove2.TabIndex = 11;
            this.simpleButton_Remove2.Text = "Remove";
            this.simpleButton_Remove2.Click += new System.EventHandler(this.simpleButton_RemoveType_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.splitterItem1,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(690, 394);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Treatment Filter";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.emptySpaceItem2,
            this.layoutControlItem10,
            this.emptySpaceItem4,
            this.layoutControlItem11});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(628, 374);
            this.layoutControlGroup3.Text = "Treatment Filters";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.gridControl_Type;
            this.layoutControlItem5.CustomizationFormText = "Treatment Filters";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(604, 275);
            this.layoutControlItem5.Text = "layoutControlItem_TreatmentFilter";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.simpleButton_Add2;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(349, 303);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(85, 28);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(85, 28);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(85, 28);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.simpleButton_Edit2;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(434, 303);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(85, 28);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(85, 28);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(85, 28);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.simpleButton_Remove2;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(519, 303);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(85, 28);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(85, 28);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(85, 28);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 303);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(1, 1);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(349, 28);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.simpleButton_Up2;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(434, 275);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(85, 28);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(85, 28);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(85, 28);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 275);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(434, 28);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.simpleButton_Down2;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(519, 275);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(85, 28);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(85, 28);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(85, 28);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(628, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(5, 374);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(633, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(37, 374);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // TreatmentFilterPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.layoutControl1);
            this.Name = "TreatmentFilterPage";
            this.Size = new System.Drawing.Size(690, 394);
            this.layoutControl1.EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.gridControl_Type.EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeBindingSource)).EndInit();
            this.gridView_Type.EndInit();
            this.layoutControlGroup1.EndInit();
            this.layoutControlGroup3.EndInit();
            this.layoutControlItem5.EndInit();
            this.layoutControlItem4.EndInit();
            this.layoutControlItem6.EndInit();
            this.layoutControlItem7.EndInit();
            this.emptySpaceItem2.EndInit();
            this.layoutControlItem10.EndInit();
            this.emptySpaceItem4.EndInit();
            this.layoutControlItem11.EndInit();
            this.splitterItem1.EndInit();
            this.emptySpaceItem1.EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
