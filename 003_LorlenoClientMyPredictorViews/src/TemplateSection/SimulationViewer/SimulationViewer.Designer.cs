namespace Lorleno.Client.MyPredictor.Views.TemplateSection.SimulationViewer
{
    partial class SimulationViewer
    {
        private System.ComponentModel.IContainer components;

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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SimulationViewer));
            this.simulationRecordBindingSource = new System.Windows.Forms.BindingSource();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButton_Preset = new DevExpress.XtraEditors.SimpleButton();
            this.dropDownButtonReports = new DevExpress.XtraEditors.DropDownButton();
            this.simpleButton_Duplicate = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Optimization = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Remove = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Add = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_Simulation = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colState = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemImageComboBox_Valid = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemCheckEdit_surplus = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSimulationName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colAnalysisYears = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRules = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDataName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colModelName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colStrategyName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSurplusRollover = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.imageCollection_Grid = new DevExpress.Utils.ImageCollection();
            this.toolTipController = new DevExpress.Utils.ToolTipController();
            this.simpleButton_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup_ViewReport = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_optimization = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.simulationRecordBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Simulation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox_Valid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_surplus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_ViewReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_optimization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // simulationRecordBindingSource
            // 
            this.simulationRecordBindingSource.DataSource = typeof(SimulationRecord);
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Location = new System.Drawing.Point(82, 7);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Size = new System.Drawing.Size(612, 20);
            this.comboBoxEdit1.TabIndex = 6;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.simpleButton_Preset);
            this.layoutControl1.Controls.Add(this.dropDownButtonReports);
            this.layoutControl1.Controls.Add(this.simpleButton_Duplicate);
            this.layoutControl1.Controls.Add(this.simpleButton_Optimization);
            this.layoutControl1.Controls.Add(this.simpleButton_Remove);
            this.layoutControl1.Controls.Add(this.simpleButton_Add);
            this.layoutControl1.Controls.Add(this.gridControl_Simulation);
            this.layoutControl1.Controls.Add(this.simpleButton_Edit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup_ViewReport});
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(897, 176, 653, 494);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(816, 400);
            this.layoutControl1.TabIndex = 8;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // simpleButton_Preset
            // 
            this.simpleButton_Preset.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.IconStrategies;
            this.simpleButton_Preset.Location = new System.Drawing.Point(583, 364);
            this.simpleButton_Preset.Name = "simpleButton_Preset";
            this.simpleButton_Preset.Size = new System.Drawing.Size(136, 24);
            this.simpleButton_Preset.StyleController = this.layoutControl1;
            this.simpleButton_Preset.TabIndex = 21;
            this.simpleButton_Preset.Text = "Preset Simulation";
            this.simpleButton_Preset.Click += new System.EventHandler(this.simpleButton_Preset_Click);
            // 
            // dropDownButtonReports
            // 
            this.dropDownButtonReports.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.report;
            this.dropDownButtonReports.Location = new System.Drawing.Point(198, 364);
            this.dropDownButtonReports.MaximumSize = new System.Drawing.Size(128, 24);
            this.dropDownButtonReports.Name = "dropDownButtonReports";
            this.dropDownButtonReports.Size = new System.Drawing.Size(119, 24);
            this.dropDownButtonReports.StyleController = this.layoutControl1;
            this.dropDownButtonReports.TabIndex = 20;
            this.dropDownButtonReports.Text = "Analysis Report";
            // 
            // simpleButton_Duplicate
            // 
            this.simpleButton_Duplicate.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnCopy;
            this.simpleButton_Duplicate.Location = new System.Drawing.Point(493, 364);
            this.simpleButton_Duplicate.Name = "simpleButton_Duplicate";
            this.simpleButton_Duplicate.Size = new System.Drawing.Size(86, 24);
            this.simpleButton_Duplicate.StyleController = this.layoutControl1;
            this.simpleButton_Duplicate.TabIndex = 19;
            this.simpleButton_Duplicate.Text = "Duplicate";
            this.simpleButton_Duplicate.Click += new System.EventHandler(this.simpleButton_Duplicate_Click);
            // 
            // simpleButton_Optimization
            // 
            this.simpleButton_Optimization.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnReport;
            this.simpleButton_Optimization.Location = new System.Drawing.Point(88, 364);
            this.simpleButton_Optimization.Name = "simpleButton_Optimization";
            this.simpleButton_Optimization.Size = new System.Drawing.Size(106, 24);
            this.simpleButton_Optimization.StyleController = this.layoutControl1;
            this.simpleButton_Optimization.TabIndex = 15;
            this.simpleButton_Optimization.Text = "Optimisation";
            this.simpleButton_Optimization.Click += new System.EventHandler(this.simpleButton_Optimization_Click);
            // 
            // simpleButton_Remove
            // 
            this.simpleButton_Remove.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnDelete;
            this.simpleButton_Remove.Location = new System.Drawing.Point(723, 364);
            this.simpleButton_Remove.Name = "simpleButton_Remove";
            this.simpleButton_Remove.Size = new System.Drawing.Size(81, 24);
            this.simpleButton_Remove.StyleController = this.layoutControl1;
            this.simpleButton_Remove.TabIndex = 10;
            this.simpleButton_Remove.Text = "Remove";
            this.simpleButton_Remove.Click += new System.EventHandler(this.simpleButton_Remove_Click);
            // 
            // simpleButton_Add
            // 
            this.simpleButton_Add.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnAdd;
            this.simpleButton_Add.Location = new System.Drawing.Point(323, 364);
            this.simpleButton_Add.Name = "simpleButton_Add";
            this.simpleButton_Add.Size = new System.Drawing.Size(81, 24);
            this.simpleButton_Add.StyleController = this.layoutControl1;
            this.simpleButton_Add.TabIndex = 9;
            this.simpleButton_Add.Text = "Add";
            this.simpleButton_Add.Click += new System.EventHandler(this.simpleButton_Add_Click);
            // 
            // gridControl_Simulation
            // 
            this.gridControl_Simulation.DataSource = this.simulationRecordBindingSource;
            this.gridControl_Simulation.Location = new System.Drawing.Point(12, 12);
            this.gridControl_Simulation.MainView = this.bandedGridView1;
            this.gridControl_Simulation.Name = "gridControl_Simulation";
            this.gridControl_Simulation.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox_Valid,
            this.repositoryItemCheckEdit_surplus});
            this.gridControl_Simulation.Size = new System.Drawing.Size(792, 348);
            this.gridControl_Simulation.TabIndex = 7;
            this.gridControl_Simulation.ToolTipController = this.toolTipController;
            this.gridControl_Simulation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2});
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colDataName,
            this.colModelName,
            this.colStrategyName,
            this.colSurplusRollover,
            this.colState,
            this.colSimulationName,
            this.colRules,
            this.colAnalysisYears});
            this.bandedGridView1.GridControl = this.gridControl_Simulation;
            this.bandedGridView1.Images = this.imageCollection_Grid;
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsCustomization.AllowBandMoving = false;
            this.bandedGridView1.OptionsCustomization.AllowColumnMoving = false;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "General";
            this.gridBand1.Columns.Add(this.colState);
            this.gridBand1.Columns.Add(this.colSimulationName);
            this.gridBand1.Columns.Add(this.colAnalysisYears);
            this.gridBand1.Columns.Add(this.colRules);
            this.gridBand1.Columns.Add(this.colSurplusRollover);
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 357;
            // 
            // colState
            // 
            this.colState.ColumnEdit = this.repositoryItemImageComboBox_Valid;
            this.colState.FieldName = "State";
            this.colState.Name = "colState";
            this.colState.OptionsColumn.FixedWidth = true;
            this.colState.Visible = true;
            this.colState.Width = 20;
            // 
            // repositoryItemImageComboBox_Valid
            // 
            this.repositoryItemImageComboBox_Valid.AutoHeight = false;
            this.repositoryItemImageComboBox_Valid.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox_Valid.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1)});
            this.repositoryItemImageComboBox_Valid.Name = "repositoryItemImageComboBox_Valid";
            // 
            // colSimulationName
            // 
            this.colSimulationName.Caption = "Simulation";
            this.colSimulationName.FieldName = "SimulationName";
            this.colSimulationName.Name = "colSimulationName";
            this.colSimulationName.Visible = true;
            this.colSimulationName.Width = 180;
            // 
            // colAnalysisYears
            // 
            this.colAnalysisYears.AppearanceCell.Options.UseTextOptions = true;
            this.colAnalysisYears.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAnalysisYears.Caption = "Years";
            this.colAnalysisYears.FieldName = "AnalysisYears";
            this.colAnalysisYears.Name = "colAnalysisYears";
            this.colAnalysisYears.OptionsColumn.FixedWidth = true;
            this.colAnalysisYears.Visible = true;
            this.colAnalysisYears.Width = 51;
            // 
            // colRules
            // 
            this.colRules.AppearanceCell.Options.UseTextOptions = true;
            this.colRules.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRules.FieldName = "Rules";
            this.colRules.Name = "colRules";
            this.colRules.OptionsColumn.FixedWidth = true;
            this.colRules.Visible = true;
            this.colRules.Width = 56;
            // 
            // colSurplusRollover
            // 
            this.colSurplusRollover.ColumnEdit = this.repositoryItemCheckEdit_surplus;
            this.colSurplusRollover.Caption = "SCO";
            this.colSurplusRollover.FieldName = "SurplusRollover";
            this.colSurplusRollover.Name = "colSurplusRollover";
            this.colSurplusRollover.Visible = true;
            this.colSurplusRollover.Width = 50;
            this.colSurplusRollover.OptionsColumn.FixedWidth = true;
            // 
            // repositoryItemCheckEdit_surplus
            // 
            this.repositoryItemCheckEdit_surplus.AutoHeight = false;
            this.repositoryItemCheckEdit_surplus.Name = "repositoryItemCheckEdit_surplus";
            this.repositoryItemCheckEdit_surplus.AllowFocused = false;
            this.repositoryItemCheckEdit_surplus.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit_surplus.PictureChecked = global::Lorleno.Client.MyPredictor.Properties.Resources.tick_gray_16;
            this.repositoryItemCheckEdit_surplus.PictureUnchecked = global::Lorleno.Client.MyPredictor.Properties.Resources.clear_gray_16;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "Components";
            this.gridBand2.Columns.Add(this.colDataName);
            this.gridBand2.Columns.Add(this.colModelName);
            this.gridBand2.Columns.Add(this.colStrategyName);
            this.gridBand2.MinWidth = 20;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 425;
            // 
            // colDataName
            // 
            this.colDataName.Caption = "Data";
            this.colDataName.FieldName = "DataName";
            this.colDataName.Name = "colDataName";
            this.colDataName.Visible = true;
            this.colDataName.Width = 136;
            // 
            // colModelName
            // 
            this.colModelName.Caption = "Model";
            this.colModelName.FieldName = "ModelName";
            this.colModelName.Name = "colModelName";
            this.colModelName.Visible = true;
            this.colModelName.Width = 139;
            // 
            // colStrategyName
            // 
            this.colStrategyName.Caption = "Strategy";
            this.colStrategyName.FieldName = "StrategyName";
            this.colStrategyName.Name = "colStrategyName";
            this.colStrategyName.Visible = true;
            this.colStrategyName.Width = 150;
            // 
            // imageCollection_Grid
            // 
            this.imageCollection_Grid.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection_Grid.ImageStream")));
            // 
            // toolTipController
            // 
            this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
            // 
            // simpleButton_Edit
            // 
            this.simpleButton_Edit.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnEdit;
            this.simpleButton_Edit.Location = new System.Drawing.Point(408, 364);
            this.simpleButton_Edit.Name = "simpleButton_Edit";
            this.simpleButton_Edit.Size = new System.Drawing.Size(81, 24);
            this.simpleButton_Edit.StyleController = this.layoutControl1;
            this.simpleButton_Edit.TabIndex = 9;
            this.simpleButton_Edit.Text = "Edit";
            this.simpleButton_Edit.Click += new System.EventHandler(this.simpleButton_Edit_Click);
            // 
            // layoutControlGroup_ViewReport
            // 
            this.layoutControlGroup_ViewReport.CustomizationFormText = "layoutControlGroup_ViewReport";
            this.layoutControlGroup_ViewReport.GroupBordersVisible = false;
            this.layoutControlGroup_ViewReport.Location = new System.Drawing.Point(704, 0);
            this.layoutControlGroup_ViewReport.Name = "layoutControlGroup_ViewReport";
            this.layoutControlGroup_ViewReport.Size = new System.Drawing.Size(110, 70);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.emptySpaceItem2,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem6,
            this.layoutControlItem3,
            this.simpleSeparator1,
            this.layoutControlItem4,
            this.layoutControlItem_optimization,
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(816, 400);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.gridControl_Simulation;
            this.layoutControlItem5.CustomizationFormText = "Simulations :";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(796, 352);
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 352);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(76, 28);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.simpleButton_Add;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(311, 352);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(85, 28);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(85, 28);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(85, 28);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.simpleButton_Remove;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(711, 352);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(85, 28);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(85, 28);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(85, 28);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.simpleButton_Edit;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(396, 352);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(85, 28);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(85, 28);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(85, 28);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.simpleButton_Duplicate;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(481, 352);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(90, 28);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(90, 28);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(90, 28);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.CustomizationFormText = "simpleSeparator1";
            this.simpleSeparator1.Location = new System.Drawing.Point(309, 352);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(2, 28);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.dropDownButtonReports;
            this.layoutControlItem4.Location = new System.Drawing.Point(186, 352);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(123, 28);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem_optimization
            // 
            this.layoutControlItem_optimization.Control = this.simpleButton_Optimization;
            this.layoutControlItem_optimization.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem_optimization.Location = new System.Drawing.Point(76, 352);
            this.layoutControlItem_optimization.MaxSize = new System.Drawing.Size(110, 28);
            this.layoutControlItem_optimization.MinSize = new System.Drawing.Size(110, 28);
            this.layoutControlItem_optimization.Name = "layoutControlItem_optimization";
            this.layoutControlItem_optimization.Size = new System.Drawing.Size(110, 28);
            this.layoutControlItem_optimization.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_optimization.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_optimization.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.simpleButton_Preset;
            this.layoutControlItem1.Location = new System.Drawing.Point(571, 352);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(140, 28);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(140, 28);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(140, 28);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // SimulationViewer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.layoutControl1);
            this.Name = "SimulationViewer";
            this.Size = new System.Drawing.Size(816, 400);
            ((System.ComponentModel.ISupportInitialize)(this.simulationRecordBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Simulation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox_Valid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_surplus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection_Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_ViewReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_optimization)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private System.Windows.Forms.BindingSource simulationRecordBindingSource;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Remove;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Add;
        private DevExpress.XtraGrid.GridControl gridControl_Simulation;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Edit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Optimization;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_optimization;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_ViewReport;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox_Valid;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit_surplus;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colState;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSimulationName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDataName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colModelName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colStrategyName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSurplusRollover;
        private DevExpress.Utils.ImageCollection imageCollection_Grid;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAnalysisYears;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRules;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Duplicate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraEditors.DropDownButton dropDownButtonReports;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Preset;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
