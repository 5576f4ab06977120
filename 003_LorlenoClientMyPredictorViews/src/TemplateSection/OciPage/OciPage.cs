/*
 * Shows a list of service-index records on the left and, on the right, the service records of
 * whichever index is current in the left grid. The container injects the presenter through the
 * Presenter setter, which also gives the presenter this view. OnLoad then calls OnViewReady, and
 * the doInitView and doLoadData overrides set the sort order and bind the presenter's DataStore
 * records. Add and edit ask the presenter first and refresh the grid only when it returns true,
 * while remove refreshes after every call. A record named OSI, in any letter case, cannot be
 * removed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Lorleno.Infrastructure.Interface;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.DXErrorProvider;
using Cysalix.Controls;
using Lorleno.Common.Component;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Component.ToolTip;
using Lorleno.Client.MyPredictor.Component;
using Lorleno.Client.MyPredictor.Views.TemplateSection.ServicePage;
using Lorleno.Common.Extension;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.OciPage
{
    [SmartPart]
    public class OciPage : BaseSection, IOciPage
    {
        /// <summary>
        /// Set only through the Presenter setter; OnLoad, doLoadData and every button handler use
        /// it without a null check, so it must be injected before the page loads.
        /// </summary>
        protected OciPagePresenter _presenter;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_OCI;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private System.Windows.Forms.BindingSource ociBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Oci;
        private DevExpress.XtraGrid.GridControl gridControl_OCI;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Remove;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Add;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraGrid.GridControl gridControl_Services;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Services;
        private DevExpress.XtraGrid.Columns.GridColumn colOciServiceName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Services;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Edit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private System.Windows.Forms.BindingSource servicesBindingSource;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colOciServiceHierarchy;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private Lorleno.Common.Component.UIControls.NavigatorPanel navigatorPanel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn colOciServiceWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colOciName;
        private DevExpress.XtraGrid.Columns.GridColumn colOciDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colWeightPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colSiMethodName;

        /// <summary>
        /// The handlers are attached after InitializeComponent because the grid views exist only
        /// once it has run. With the index grid not editable, a double-click goes to doEditOci
        /// instead of opening an in-cell editor. Subscribing to CurrentChanged here lets the
        /// services grid follow the current index from the first data load on.
        /// </summary>
        public OciPage()
        {
            InitializeComponent();
            gridView_Oci.DoubleClick += gridView_Oci_DoubleClick;
            this.gridView_Oci.OptionsBehavior.Editable = false;
            gridView_Oci.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView_Oci.RowCellClick += GridView_Oci_RowCellClick;
            this.colOciServiceHierarchy.OptionsColumn.ReadOnly = true;
            this.colOciServiceName.OptionsColumn.ReadOnly = true;
            this.colWeightPercent.OptionsColumn.ReadOnly = true;
            UtilView.SetGridViewNoneSelectionStyle(this.gridView_Services);
            UtilView.SetToolTipControlDefaultStyle(toolTipController);
            UtilView.FormatD(repositoryItemTextEdit2);
            UtilView.FormatDP(colWeightPercent.DisplayFormat);
            this.ociBindingSource.CurrentChanged += ociBindingSource_CurrentChanged;
            this.addLayoutControl(layoutControl1);
        }



        /// <summary>
        /// Re-evaluates the Remove button for the row that was just clicked, so it is disabled
        /// whenever OSI is focused.
        /// </summary>
        void GridView_Oci_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            disableRemoveOSI();
        }

        protected override void OnLoad(EventArgs e)
        {
            // When the page is sited in a designer, the presenter is not called.
            if (Site == null || !Site.DesignMode)
            {
                _presenter.OnViewReady();
            }

            base.OnLoad(e);
        }

        /// <summary>
        /// ObjectBuilder's CreateNew makes the container build a fresh presenter and assign it
        /// here. The setter links the presenter back to this view.
        /// </summary>
        [CreateNew]
        public OciPagePresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        /// <summary>
        /// Gives BaseSection access to the same presenter instance through the shared section
        /// interface.
        /// </summary>
        protected override IBaseSectionPresenter basePresenter
        {
            get { return _presenter; }
        }

        protected override void doInitView()
        {
            base.doInitView();
            // Existing sort entries are cleared first, so running init again does not add
            // duplicate sort columns. Indices are then sorted by name and services by hierarchy.
            this.gridView_Oci.SortInfo.Clear();
            this.gridView_Services.SortInfo.Clear();
            this.gridView_Oci.SortInfo.Add(this.colOciName, DevExpress.Data.ColumnSortOrder.Ascending);
            this.gridView_Services.SortInfo.Add(this.colOciServiceHierarchy, DevExpress.Data.ColumnSortOrder.Ascending);
        }

        protected override void doLoadData()
        {
            base.doLoadData();
            this.ociBindingSource.LoadData(_presenter.DataStore.OciRecords);
            // After a reload the focused row may be OSI, so the Remove button state is recomputed.
            disableRemoveOSI();
        }

        /// <summary>
        /// Enables Remove and then disables it only for a focused OSI record. For example, "osi"
        /// disables it, while "OSI2", an empty name or no focused row leave it enabled.
        /// </summary>
        private void disableRemoveOSI()
        {
            if (this.gridView_Oci == null)
            {
                return;
            }

            OciRecord record = this.gridView_Oci.GetFocusedRow() as OciRecord;
            simpleButton_Remove.Enabled = true;
            if (record != null && !string.IsNullOrEmpty(record.Name) && record.Name.Equals("OSI", StringComparison.OrdinalIgnoreCase))
            {
                simpleButton_Remove.Enabled = false;
            }
        }

        // ------------------------------------------------------------------
        private void simpleButton_Add_Click(object sender, EventArgs e)
        {
            if (_presenter.AddOci())
            {
                // RefreshUI runs before MoveLast, so the move uses the updated list. A change of
                // position raises CurrentChanged, which reloads the services grid and the
                // navigator panel.
                this.ociBindingSource.RefreshUI();
                this.ociBindingSource.MoveLast();
            }
        }

        // ------------------------------------------------------------------
        private void gridView_Oci_DoubleClick(object sender, EventArgs ee)
        {
            MouseEventArgs e = (MouseEventArgs)ee;
            // ignore modified double click
            if (e.Button == MouseButtons.Left && Control.ModifierKeys == Keys.None)
            {
                // Only a double-click on a data cell starts an edit; clicks on headers or empty
                // grid space are ignored.
                GridHitInfo info = gridView_Oci.CalcHitInfo(e.Location);
                if (info.InRowCell)
                {
                    doEditOci();
                }
            }
        }

        // ------------------------------------------------------------------
        private void simpleButton_Edit_Click(object sender, EventArgs e)
        {
            doEditOci();
        }

        // ------------------------------------------------------------------
        private void simpleButton_Remove_Click(object sender, EventArgs e)
        {
            OciRecord record = this.gridView_Oci.GetFocusedRow() as OciRecord;
            if (record == null)
            {
                return;
            }
            else if (record.Name.Equals("OSI", StringComparison.OrdinalIgnoreCase))
            {
                GlobalMessageBox.Show("OSI is a reserved service index.");
                return;
            }

            // The return value is not checked, so the grid is refreshed after every removal call.
            _presenter.RemoveOci(record);

            this.ociBindingSource.RefreshUI();
        }

        // ------------------------------------------------------------------
        private void doEditOci()
        {
            // Shared by the Edit button and the double-click handler. It does nothing when no row
            // is focused.
            Object o = gridView_Oci.GetFocusedRow();
            if (o == null)
            {
                return;
            }

            OciRecord record = (OciRecord)o;
            if (_presenter.EditOci(record))
            {
                this.ociBindingSource.RefreshUI();
            }
        }

        private void ociBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // When there is no current record, for example after an empty list is loaded, both the
            // services grid and the navigator receive null. Otherwise the navigator receives a
            // one-element array holding the index name.
            object o = this.ociBindingSource.Current;
            this.servicesBindingSource.LoadData(o == null ? null : ((OciRecord)o).ServiceRecords);
            this.navigatorPanel1.LoadData(o == null ? null : new string[] { ((OciRecord)o).Name });
        }

        /// <summary>
        /// Selects the grid by comparing the hovered control's name. In the services grid, the name
        /// column shows the service's name and description. In the index grid, the name and
        /// description columns show the record's own name and description. The method column uses
        /// the method's description as the title, and it shows a tooltip only when MethodTooltip
        /// has an entry for that method. Every other cell gets no tooltip.
        /// </summary>
        private void toolTipController_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl.Name.Equals(this.gridControl_Services.Name))
            {
                var info = this.gridView_Services.CalcHitInfo(e.ControlMousePosition);
                if (info.InRowCell && info.Column.Equals(this.colOciServiceName))
                {
                    GuidOciServiceRecord guidOciServiceRecord = this.gridView_Services.GetRow(info.RowHandle) as GuidOciServiceRecord;
                    string title = guidOciServiceRecord.Name;
                    string content = guidOciServiceRecord.Description;
                    e.Info = ToolTipHelper.CreateToolTip(guidOciServiceRecord, title, content);
                }
            }
            else if (e.SelectedControl.Name.Equals(gridControl_OCI.Name))
            {
                var info = this.gridView_Oci.CalcHitInfo(e.ControlMousePosition);
                if (info.InRowCell)
                {
                    if (info.Column.Equals(this.colOciName) || info.Column.Equals(colOciDescription))
                    {
                        OciRecord guidOciRecord = gridView_Oci.GetRow(info.RowHandle) as OciRecord;
                        string title = guidOciRecord.Name;
                        string content = guidOciRecord.Description;
                        e.Info = ToolTipHelper.CreateToolTip(guidOciRecord, title, content);
                        return;
                    }
                }
                if (info.InRowCell && info.Column.Equals(colSiMethodName))
                {
                    var record = gridView_Oci.GetRow(info.RowHandle) as OciRecord;
                    string content = string.Empty;
                    string title = record.SIMethod.GetDescription();
                    if (SIMethodInfo.MethodTooltip.TryGetValue(record.SIMethod, out content))
                    {
                        e.Info = ToolTipHelper.CreateToolTip(info.RowHandle, title, content);
                    }
                }
            }
        }

        /// <summary>
        /// The presenter is disposed together with the components container, which owns both
        /// binding sources and the tooltip controller.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                {
                    _presenter.Dispose();
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two grids side by side in one layout control, separated by a splitter. Each grid
        /// is bound through its own BindingSource and shares a single tooltip controller. The
        /// BeginInit and EndInit pairs hold off initialization until all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.navigatorPanel1 = new Lorleno.Common.Component.UIControls.NavigatorPanel();
            this.gridControl_Services = new DevExpress.XtraGrid.GridControl();
            this.servicesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView_Services = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOciServiceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOciServiceHierarchy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOciServiceWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colWeightPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.simpleButton_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Remove = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_OCI = new DevExpress.XtraGrid.GridControl();
            this.ociBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView_Oci = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOciName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOciDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButton_Add = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_OCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_Services = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.colSiMethodName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Services)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servicesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Services)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_OCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ociBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Oci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_OCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Services)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            this.SuspendLayout();
            //
            // layoutControl1
            //
            this.layoutControl1.Controls.Add(this.navigatorPanel1);
            this.layoutControl1.Controls.Add(this.gridControl_Services);
            this.layoutControl1.Controls.Add(this.simpleButton_Edit);
            this.layoutControl1.Controls.Add(this.simpleButton_Remove);
            this.layoutControl1.Controls.Add(this.gridControl_OCI);
            this.layoutControl1.Controls.Add(this.simpleButton_Add);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(690, 394);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            //
            // navigatorPanel1
            //
            this.navigatorPanel1.Location = new System.Drawing.Point(368, 42);
            this.navigatorPanel1.Name = "navigatorPanel1";
            this.navigatorPanel1.Size = new System.Drawing.Size(298, 24);
            this.navigatorPanel1.TabIndex = 16;
            //
            // gridControl_Services
            //
            this.gridControl_Services.DataSource = this.servicesBindingSource;
            this.gridControl_Services.Location = new System.Drawing.Point(368, 70);
            this.gridControl_Services.MainView = this.gridView_Services;
            this.gridControl_Services.Name = "gridControl_Services";
            this.gridControl_Services.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit2});
            this.gridControl_Services.Size = new System.Drawing.Size(298, 300);
            this.gridControl_Services.TabIndex = 15;
            this.gridControl_Services.ToolTipController = this.toolTipController;
            this.gridControl_Services.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Services});
            //
            // servicesBindingSource
            //
            this.servicesBindingSource.DataSource = typeof(GuidOciServiceRecord);
            //
            // gridView_Services
            //
            this.gridView_Services.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOciServiceName,
            this.colOciServiceHierarchy,
            this.colOciServiceWeight,
            this.colWeightPercent});
            this.gridView_Services.GridControl = this.gridControl_Services;
            this.gridView_Services.Name = "gridView_Services";
            this.gridView_Services.OptionsCustomization.AllowColumnMoving = false;
            //
            // colOciServiceName
            //
            this.colOciServiceName.Caption = "Service Name";
            this.colOciServiceName.FieldName = "Name";
            this.colOciServiceName.Name = "colOciServiceName";
            this.colOciServiceName.Visible = true;
            this.colOciServiceName.VisibleIndex = 1;
            this.colOciServiceName.Width = 100;
            //
            // colOciServiceHierarchy
            //
            this.colOciServiceHierarchy.AppearanceCell.Options.UseTextOptions = true;
            this.colOciServiceHierarchy.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOciServiceHierarchy.Caption = "Hierarchy";
            this.colOciServiceHierarchy.FieldName = "Hierarchy";
            this.colOciServiceHierarchy.Name = "colOciServiceHierarchy";
            this.colOciServiceHierarchy.OptionsColumn.FixedWidth = true;
            this.colOciServiceHierarchy.Visible = true;
            this.colOciServiceHierarchy.VisibleIndex = 0;
            this.colOciServiceHierarchy.Width = 50;
            //
            // colOciServiceWeight
            //
            this.colOciServiceWeight.Caption = "Weight";
            this.colOciServiceWeight.ColumnEdit = this.repositoryItemTextEdit2;
            this.colOciServiceWeight.FieldName = "Weight";
            this.colOciServiceWeight.Name = "colOciServiceWeight";
            this.colOciServiceWeight.OptionsColumn.FixedWidth = true;
            this.colOciServiceWeight.Visible = true;
            this.colOciServiceWeight.VisibleIndex = 2;
            this.colOciServiceWeight.Width = 50;
            //
            // repositoryItemTextEdit2
            //
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            //
            // colWeightPercent
            //
            this.colWeightPercent.Caption = "Percent";
            this.colWeightPercent.FieldName = "WeightPercent";
            this.colWeightPercent.Name = "colWeightPercent";
            this.colWeightPercent.OptionsColumn.FixedWidth = true;
            this.colWeightPercent.Visible = true;
            this.colWeightPercent.VisibleIndex = 3;
            this.colWeightPercent.Width = 50;
            //
            // toolTipController
            //
            this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
            //
            // simpleButton_Edit
            //
            this.simpleButton_Edit.Image = Properties.Resources.btnEdit;
            this.simpleButton_Edit.Location = new System.Drawing.Point(169, 346);
            this.simpleButton_Edit.Name = "simpleButton_Edit";
            this.simpleButton_Edit.Size = new System.Drawing.Size(81, 24);
            this.simpleButton_Edit.StyleController = this.layoutControl1;
            this.simpleButton_Edit.TabIndex = 13;
            this.simpleButton_Edit.Text = "Edit";
            this.simpleButton_Edit.Click += new System.EventHandler(this.simpleButton_Edit_Click);
            //
            // simpleButton_Remove
            //
            this.simpleButton_Remove.Image = Properties.Resources.btnDelete;
            this.simpleButton_Remove.Location = new System.Drawing.Point(254, 346);
            this.simpleButton_Remove.Name = "simpleButton_Remove";
            this.simpleButton_Remove.Size = new System.Drawing.Size(81, 24);
            this.simpleButton_Remove.StyleController = this.layoutControl1;
            this.simpleButton_Remove.TabIndex = 11;
            this.simpleButton_Remove.Text = "Remove";
            this.simpleButton_Remove.Click += new System.EventHandler(this.simpleButton_Remove_Click);
            //
            // gridControl_OCI
            //
            this.gridControl_OCI.DataSource = this.ociBindingSource;
            this.gridControl_OCI.Location = new System.Drawing.Point(24, 42);
            this.gridControl_OCI.MainView = this.gridView_Oci;
            this.gridControl_OCI.Name = "gridControl_OCI";
            this.gridControl_OCI.Size = new System.Drawing.Size(311, 300);
            this.gridControl_OCI.TabIndex = 8;
            this.gridControl_OCI.ToolTipController = this.toolTipController;
            this.gridControl_OCI.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Oci});
            //
            // ociBindingSource
            //
            this.ociBindingSource.DataSource = typeof(OciRecord);
            //
            // gridView_Oci
            //
            this.gridView_Oci.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOciName,
            this.colOciDescription,
            this.colSiMethodName});
            this.gridView_Oci.GridControl = this.gridControl_OCI;
            this.gridView_Oci.Name = "gridView_Oci";
            this.gridView_Oci.OptionsCustomization.AllowColumnMoving = false;
            //
            // colOciName
            //
            this.colOciName.Caption = "Service Index Name";
            this.colOciName.FieldName = "Name";
            this.colOciName.Name = "colOciName";
            this.colOciName.Visible = true;
            this.colOciName.VisibleIndex = 0;
            //
            // colOciDescription
            //
            this.colOciDescription.Caption = "Description";
            this.colOciDescription.FieldName = "Description";
            this.colOciDescription.Name = "colOciDescription";
            this.colOciDescription.Visible = true;
            this.colOciDescription.VisibleIndex = 2;
            this.colOciDescription.Width = 100;
            //
            // simpleButton_Add
            //
            this.simpleButton_Add.Image = Properties.Resources.btnAdd;
            this.simpleButton_Add.Location = new System.Drawing.Point(84, 346);
            this.simpleButton_Add.Name = "simpleButton_Add";
            this.simpleButton_Add.Size = new System.Drawing.Size(81, 24);
            this.simpleButton_Add.StyleController = this.layoutControl1;
            this.simpleButton_Add.TabIndex = 12;
            this.simpleButton_Add.Text = "Add";
            this.simpleButton_Add.Click += new System.EventHandler(this.simpleButton_Add_Click);
            //
            // layoutControlGroup1
            //
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.splitterItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(690, 394);
            this.layoutControlGroup1.TextVisible = false;
            //
            // layoutControlGroup2
            //
            this.layoutControlGroup2.CustomizationFormText = "Services";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_OCI,
            this.emptySpaceItem3,
            this.layoutControlItem2,
            this.layoutControlItem6,
            this.layoutControlItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(339, 374);
            this.layoutControlGroup2.Text = "Service Indices";
            //
            // layoutControlItem_OCI
            //
            this.layoutControlItem_OCI.Control = this.gridControl_OCI;
            this.layoutControlItem_OCI.CustomizationFormText = "Overall Condition Indeces";
            this.layoutControlItem_OCI.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_OCI.Name = "layoutControlItem_OCI";
            this.layoutControlItem_OCI.Size = new System.Drawing.Size(315, 304);
            this.layoutControlItem_OCI.Text = "layoutControlItem_Service";
            this.layoutControlItem_OCI.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem_OCI.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_OCI.TextVisible = false;
            //
            // emptySpaceItem3
            //
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 304);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(60, 28);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlItem2
            //
            this.layoutControlItem2.Control = this.simpleButton_Remove;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(230, 304);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(85, 28);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(85, 28);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(85, 28);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            //
            // layoutControlItem6
            //
            this.layoutControlItem6.Control = this.simpleButton_Edit;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(145, 304);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(85, 28);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(85, 28);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(85, 28);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            //
            // layoutControlItem1
            //
            this.layoutControlItem1.Control = this.simpleButton_Add;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(60, 304);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(85, 28);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(85, 28);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(85, 28);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            //
            // layoutControlGroup3
            //
            this.layoutControlGroup3.CustomizationFormText = "Treatment Filters";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_Services,
            this.layoutControlItem3});
            this.layoutControlGroup3.Location = new System.Drawing.Point(344, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(326, 374);
            this.layoutControlGroup3.Text = "Services";
            //
            // layoutControlItem_Services
            //
            this.layoutControlItem_Services.Control = this.gridControl_Services;
            this.layoutControlItem_Services.CustomizationFormText = "Services";
            this.layoutControlItem_Services.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem_Services.Name = "layoutControlItem_Services";
            this.layoutControlItem_Services.Size = new System.Drawing.Size(302, 304);
            this.layoutControlItem_Services.Text = "layoutControlItem_TreatmentFilter";
            this.layoutControlItem_Services.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Services.TextVisible = false;
            //
            // layoutControlItem3
            //
            this.layoutControlItem3.Control = this.navigatorPanel1;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(1, 28);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(302, 28);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            //
            // splitterItem1
            //
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(339, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(5, 374);
            //
            // colSiMethodName
            //
            this.colSiMethodName.Caption = "Method";
            this.colSiMethodName.FieldName = "SIMethod";
            this.colSiMethodName.Name = "colSiMethodName";
            this.colSiMethodName.Visible = true;
            this.colSiMethodName.VisibleIndex = 1;
            //
            // OciPage
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.layoutControl1);
            this.Name = "OciPage";
            this.Size = new System.Drawing.Size(690, 394);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Services)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servicesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Services)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_OCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ociBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Oci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_OCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Services)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
