namespace Lorleno.Client.MyPredictor.Views.DataSection.DataMappingPage
{
    partial class DataMappingPage
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            comboBoxEdit_CoF = new DevExpress.XtraEditors.ComboBoxEdit();
            bindingSourceMappings = new System.Windows.Forms.BindingSource(components);
            navigatorPanel1 = new Lorleno.Common.Component.UIControls.NavigatorPanel();
            comboBoxEdit_AV = new DevExpress.XtraEditors.ComboBoxEdit();
            comboBoxEdit_DR = new DevExpress.XtraEditors.ComboBoxEdit();
            gridControl3 = new DevExpress.XtraGrid.GridControl();
            bindingSourceCurrentUsageMappings = new System.Windows.Forms.BindingSource(components);
            gridView_CurrentUsage = new DevExpress.XtraGrid.Views.Grid.GridView();
            colParaGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            colParameterName = new DevExpress.XtraGrid.Columns.GridColumn();
            colParaMapping = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemComboBox_CurrentUsageMapping = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            repositoryItemTextEdit_CurrentUsage = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            comboBoxEdit_AvgOpCost = new DevExpress.XtraEditors.ComboBoxEdit();
            comboBoxEdit_AvgIncome = new DevExpress.XtraEditors.ComboBoxEdit();
            comboBoxEdit_LCV = new DevExpress.XtraEditors.ComboBoxEdit();
            simpleButton_EditExtra = new DevExpress.XtraEditors.SimpleButton();
            simpleButton_RemoveExtra = new DevExpress.XtraEditors.SimpleButton();
            simpleButton_AddExtra = new DevExpress.XtraEditors.SimpleButton();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            bindingSourceExtraMappings = new System.Windows.Forms.BindingSource(components);
            gridView_ExtraMappings = new DevExpress.XtraGrid.Views.Grid.GridView();
            colExtraMappingName = new DevExpress.XtraGrid.Columns.GridColumn();
            colExtraMapping = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemComboBox_ExtraMapping = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            comboBoxEdit_UCV = new DevExpress.XtraEditors.ComboBoxEdit();
            gridControl2 = new DevExpress.XtraGrid.GridControl();
            bindingSourceServiceMappings = new System.Windows.Forms.BindingSource(components);
            gridView_Service = new DevExpress.XtraGrid.Views.Grid.GridView();
            colServiceName = new DevExpress.XtraGrid.Columns.GridColumn();
            colMapping = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemComboBox_ServiceMapping = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            colRatingDate = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemComboBox_RatingDateMapping = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            colUL = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemComboBox_ULMapping = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            colDegradationPattern = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemComboBox_DegradationPatternMapping = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            colEnableAllColumns = new DevExpress.XtraGrid.Columns.GridColumn();
            toolTipController = new DevExpress.Utils.ToolTipController(components);
            comboBoxEdit_UAI = new DevExpress.XtraEditors.ComboBoxEdit();
            comboBoxEdit_NM = new DevExpress.XtraEditors.ComboBoxEdit();
            comboBoxEdit_AN = new DevExpress.XtraEditors.ComboBoxEdit();
            comboBoxEdit_ANum = new DevExpress.XtraEditors.ComboBoxEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem_Add = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem_Remove = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem_Edit = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            errorProvider = new Cysalix.Controls.Validation.ErrorManager.ErrorProvider.ErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEdit_CoF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSourceMappings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEdit_AV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEdit_DR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSourceCurrentUsageMappings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView_CurrentUsage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBox_CurrentUsageMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit_CurrentUsage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEdit_AvgOpCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEdit_AvgIncome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEdit_LCV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSourceExtraMappings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView_ExtraMappings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBox_ExtraMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEdit_UCV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSourceServiceMappings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView_Service)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBox_ServiceMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBox_RatingDateMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBox_ULMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBox_DegradationPatternMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEdit_UAI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEdit_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEdit_AN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEdit_ANum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem_Add)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem_Remove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem_Edit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(comboBoxEdit_CoF);
            layoutControl1.Controls.Add(navigatorPanel1);
            layoutControl1.Controls.Add(comboBoxEdit_AV);
            layoutControl1.Controls.Add(comboBoxEdit_DR);
            layoutControl1.Controls.Add(gridControl3);
            layoutControl1.Controls.Add(comboBoxEdit_AvgOpCost);
            layoutControl1.Controls.Add(comboBoxEdit_AvgIncome);
            layoutControl1.Controls.Add(comboBoxEdit_LCV);
            layoutControl1.Controls.Add(simpleButton_EditExtra);
            layoutControl1.Controls.Add(simpleButton_RemoveExtra);
            layoutControl1.Controls.Add(simpleButton_AddExtra);
            layoutControl1.Controls.Add(gridControl1);
            layoutControl1.Controls.Add(comboBoxEdit_UCV);
            layoutControl1.Controls.Add(gridControl2);
            layoutControl1.Controls.Add(comboBoxEdit_UAI);
            layoutControl1.Controls.Add(comboBoxEdit_NM);
            layoutControl1.Controls.Add(comboBoxEdit_AN);
            layoutControl1.Controls.Add(comboBoxEdit_ANum);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(980, 394, 405, 350);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(700, 611);
            layoutControl1.TabIndex = 2;
            layoutControl1.Text = "layoutControl1";
            // 
            // comboBoxEdit_CoF
            // 
            comboBoxEdit_CoF.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceMappings, "CoFColumn", true));
            comboBoxEdit_CoF.Location = new System.Drawing.Point(167, 350);
            comboBoxEdit_CoF.Name = "comboBoxEdit_CoF";
            comboBoxEdit_CoF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            comboBoxEdit_CoF.Size = new System.Drawing.Size(103, 20);
            comboBoxEdit_CoF.StyleController = layoutControl1;
            comboBoxEdit_CoF.TabIndex = 27;
            // 
            // bindingSourceMappings
            // 
            bindingSourceMappings.DataSource = typeof(IDataMappingPageDS);
            // 
            // navigatorPanel1
            // 
            navigatorPanel1.Location = new System.Drawing.Point(12, 12);
            navigatorPanel1.MaximumSize = new System.Drawing.Size(0, 22);
            navigatorPanel1.Name = "navigatorPanel1";
            navigatorPanel1.Size = new System.Drawing.Size(676, 22);
            navigatorPanel1.TabIndex = 26;
            // 
            // comboBoxEdit_AV
            // 
            comboBoxEdit_AV.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceMappings, "AssetValueColumn", true));
            comboBoxEdit_AV.Location = new System.Drawing.Point(167, 278);
            comboBoxEdit_AV.Name = "comboBoxEdit_AV";
            comboBoxEdit_AV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            comboBoxEdit_AV.Size = new System.Drawing.Size(103, 20);
            comboBoxEdit_AV.StyleController = layoutControl1;
            comboBoxEdit_AV.TabIndex = 17;
            // 
            // comboBoxEdit_DR
            // 
            comboBoxEdit_DR.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceMappings, "DegradationRankingColumn", true));
            comboBoxEdit_DR.Location = new System.Drawing.Point(167, 158);
            comboBoxEdit_DR.Name = "comboBoxEdit_DR";
            comboBoxEdit_DR.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            comboBoxEdit_DR.Size = new System.Drawing.Size(103, 20);
            comboBoxEdit_DR.StyleController = layoutControl1;
            comboBoxEdit_DR.TabIndex = 16;
            // 
            // gridControl3
            // 
            gridControl3.DataSource = bindingSourceCurrentUsageMappings;
            gridControl3.Location = new System.Drawing.Point(303, 416);
            gridControl3.MainView = gridView_CurrentUsage;
            gridControl3.Name = "gridControl3";
            gridControl3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemTextEdit_CurrentUsage,
            repositoryItemComboBox_CurrentUsageMapping});
            gridControl3.Size = new System.Drawing.Size(373, 171);
            gridControl3.TabIndex = 25;
            gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView_CurrentUsage});
            // 
            // bindingSourceCurrentUsageMappings
            // 
            bindingSourceCurrentUsageMappings.DataSource = typeof(IMappingRecord);
            // 
            // gridView_CurrentUsage
            // 
            gridView_CurrentUsage.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colParaGroup,
            colParameterName,
            colParaMapping});
            gridView_CurrentUsage.GridControl = gridControl3;
            gridView_CurrentUsage.GroupCount = 1;
            gridView_CurrentUsage.GroupFormat = "[#image]{1} {2}";
            gridView_CurrentUsage.Name = "gridView_CurrentUsage";
            gridView_CurrentUsage.OptionsBehavior.AutoExpandAllGroups = true;
            gridView_CurrentUsage.OptionsCustomization.AllowColumnMoving = false;
            gridView_CurrentUsage.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colParaGroup, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colParaGroup
            // 
            colParaGroup.Caption = "Group";
            colParaGroup.FieldName = "DisplayGroupName";
            colParaGroup.Name = "colParaGroup";
            colParaGroup.OptionsColumn.ReadOnly = true;
            colParaGroup.Visible = true;
            colParaGroup.VisibleIndex = 0;
            // 
            // colParameterName
            // 
            colParameterName.Caption = "Name";
            colParameterName.FieldName = "DisplayName";
            colParameterName.Name = "colParameterName";
            colParameterName.OptionsColumn.ReadOnly = true;
            colParameterName.Visible = true;
            colParameterName.VisibleIndex = 0;
            // 
            // colParaMapping
            // 
            colParaMapping.Caption = "Mapping";
            colParaMapping.ColumnEdit = repositoryItemComboBox_CurrentUsageMapping;
            colParaMapping.FieldName = "Mapping";
            colParaMapping.Name = "colParaMapping";
            colParaMapping.Visible = true;
            colParaMapping.VisibleIndex = 1;
            // 
            // repositoryItemComboBox_CurrentUsageMapping
            // 
            repositoryItemComboBox_CurrentUsageMapping.AutoHeight = false;
            repositoryItemComboBox_CurrentUsageMapping.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemComboBox_CurrentUsageMapping.Name = "repositoryItemComboBox_CurrentUsageMapping";
            // 
            // repositoryItemTextEdit_CurrentUsage
            // 
            repositoryItemTextEdit_CurrentUsage.AutoHeight = false;
            repositoryItemTextEdit_CurrentUsage.Name = "repositoryItemTextEdit_CurrentUsage";
            // 
            // comboBoxEdit_AvgOpCost
            // 
            comboBoxEdit_AvgOpCost.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceMappings, "AverageOprationalCostColumn", true));
            comboBoxEdit_AvgOpCost.Location = new System.Drawing.Point(167, 302);
            comboBoxEdit_AvgOpCost.Name = "comboBoxEdit_AvgOpCost";
            comboBoxEdit_AvgOpCost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            comboBoxEdit_AvgOpCost.Size = new System.Drawing.Size(103, 20);
            comboBoxEdit_AvgOpCost.StyleController = layoutControl1;
            comboBoxEdit_AvgOpCost.TabIndex = 24;
            // 
            // comboBoxEdit_AvgIncome
            // 
            comboBoxEdit_AvgIncome.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceMappings, "AverageIncomeColumn", true));
            comboBoxEdit_AvgIncome.Location = new System.Drawing.Point(167, 326);
            comboBoxEdit_AvgIncome.Name = "comboBoxEdit_AvgIncome";
            comboBoxEdit_AvgIncome.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            comboBoxEdit_AvgIncome.Size = new System.Drawing.Size(103, 20);
            comboBoxEdit_AvgIncome.StyleController = layoutControl1;
            comboBoxEdit_AvgIncome.TabIndex = 23;
            // 
            // comboBoxEdit_LCV
            // 
            comboBoxEdit_LCV.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceMappings, "LifeCycleVariationColumn", true));
            comboBoxEdit_LCV.Location = new System.Drawing.Point(167, 182);
            comboBoxEdit_LCV.Name = "comboBoxEdit_LCV";
            comboBoxEdit_LCV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            comboBoxEdit_LCV.Size = new System.Drawing.Size(103, 20);
            comboBoxEdit_LCV.StyleController = layoutControl1;
            comboBoxEdit_LCV.TabIndex = 21;
            // 
            // simpleButton_EditExtra
            // 
            simpleButton_EditExtra.Location = new System.Drawing.Point(114, 563);
            simpleButton_EditExtra.Name = "simpleButton_EditExtra";
            simpleButton_EditExtra.Size = new System.Drawing.Size(76, 24);
            simpleButton_EditExtra.StyleController = layoutControl1;
            simpleButton_EditExtra.TabIndex = 14;
            simpleButton_EditExtra.Text = "Edit";
            simpleButton_EditExtra.Click += new System.EventHandler(simpleButton_EditExtra_Click);
            // 
            // simpleButton_RemoveExtra
            // 
            simpleButton_RemoveExtra.Location = new System.Drawing.Point(194, 563);
            simpleButton_RemoveExtra.Name = "simpleButton_RemoveExtra";
            simpleButton_RemoveExtra.Size = new System.Drawing.Size(76, 24);
            simpleButton_RemoveExtra.StyleController = layoutControl1;
            simpleButton_RemoveExtra.TabIndex = 20;
            simpleButton_RemoveExtra.Text = "Remove";
            simpleButton_RemoveExtra.Click += new System.EventHandler(simpleButton_RemoveExtra_Click);
            // 
            // simpleButton_AddExtra
            // 
            simpleButton_AddExtra.Location = new System.Drawing.Point(34, 563);
            simpleButton_AddExtra.Name = "simpleButton_AddExtra";
            simpleButton_AddExtra.Size = new System.Drawing.Size(76, 24);
            simpleButton_AddExtra.StyleController = layoutControl1;
            simpleButton_AddExtra.TabIndex = 19;
            simpleButton_AddExtra.Text = "Add";
            simpleButton_AddExtra.Click += new System.EventHandler(simpleButton_AddExtra_Click);
            // 
            // gridControl1
            // 
            gridControl1.DataSource = bindingSourceExtraMappings;
            gridControl1.Location = new System.Drawing.Point(24, 416);
            gridControl1.MainView = gridView_ExtraMappings;
            gridControl1.Name = "gridControl1";
            gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemComboBox_ExtraMapping});
            gridControl1.Size = new System.Drawing.Size(246, 143);
            gridControl1.TabIndex = 18;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView_ExtraMappings});
            // 
            // bindingSourceExtraMappings
            // 
            bindingSourceExtraMappings.DataSource = typeof(IMappingRecord);
            // 
            // gridView_ExtraMappings
            // 
            gridView_ExtraMappings.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colExtraMappingName,
            colExtraMapping});
            gridView_ExtraMappings.GridControl = gridControl1;
            gridView_ExtraMappings.Name = "gridView_ExtraMappings";
            gridView_ExtraMappings.OptionsCustomization.AllowColumnMoving = false;
            // 
            // colExtraMappingName
            // 
            colExtraMappingName.Caption = "Display Name";
            colExtraMappingName.FieldName = "DisplayName";
            colExtraMappingName.Name = "colExtraMappingName";
            colExtraMappingName.Visible = true;
            colExtraMappingName.VisibleIndex = 0;
            colExtraMappingName.Width = 135;
            // 
            // colExtraMapping
            // 
            colExtraMapping.Caption = "Mapping";
            colExtraMapping.ColumnEdit = repositoryItemComboBox_ExtraMapping;
            colExtraMapping.FieldName = "Mapping";
            colExtraMapping.Name = "colExtraMapping";
            colExtraMapping.Visible = true;
            colExtraMapping.VisibleIndex = 1;
            colExtraMapping.Width = 137;
            // 
            // repositoryItemComboBox_ExtraMapping
            // 
            repositoryItemComboBox_ExtraMapping.AutoHeight = false;
            repositoryItemComboBox_ExtraMapping.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemComboBox_ExtraMapping.Name = "repositoryItemComboBox_ExtraMapping";
            // 
            // comboBoxEdit_UCV
            // 
            comboBoxEdit_UCV.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceMappings, "UnitCostVariationColumn", true));
            comboBoxEdit_UCV.Location = new System.Drawing.Point(167, 206);
            comboBoxEdit_UCV.Name = "comboBoxEdit_UCV";
            comboBoxEdit_UCV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            comboBoxEdit_UCV.Size = new System.Drawing.Size(103, 20);
            comboBoxEdit_UCV.StyleController = layoutControl1;
            comboBoxEdit_UCV.TabIndex = 17;
            // 
            // gridControl2
            // 
            gridControl2.DataSource = bindingSourceServiceMappings;
            gridControl2.Location = new System.Drawing.Point(303, 68);
            gridControl2.MainView = gridView_Service;
            gridControl2.Name = "gridControl2";
            gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemComboBox_ServiceMapping,
            repositoryItemComboBox_RatingDateMapping,
            repositoryItemComboBox_ULMapping,
            repositoryItemComboBox_DegradationPatternMapping});
            gridControl2.Size = new System.Drawing.Size(373, 302);
            gridControl2.TabIndex = 10;
            gridControl2.ToolTipController = toolTipController;
            gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView_Service});
            // 
            // bindingSourceServiceMappings
            // 
            bindingSourceServiceMappings.DataSource = typeof(IMappingRecord);
            // 
            // gridView_Service
            // 
            gridView_Service.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colServiceName,
            colMapping,
            colRatingDate,
            colUL,
            colDegradationPattern,
            colEnableAllColumns});
            gridView_Service.GridControl = gridControl2;
            gridView_Service.Name = "gridView_Service";
            gridView_Service.OptionsCustomization.AllowColumnMoving = false;
            gridView_Service.ShowingEditor += new System.ComponentModel.CancelEventHandler(gridView_Service_ShowingEditor);
            // 
            // colServiceName
            // 
            colServiceName.Caption = "Name";
            colServiceName.FieldName = "Condition.DisplayName";
            colServiceName.Name = "colServiceName";
            colServiceName.OptionsColumn.ReadOnly = true;
            colServiceName.Visible = true;
            colServiceName.VisibleIndex = 0;
            // 
            // colMapping
            // 
            colMapping.Caption = "Service Criteria";
            colMapping.ColumnEdit = repositoryItemComboBox_ServiceMapping;
            colMapping.FieldName = "Condition.Mapping";
            colMapping.Name = "colMapping";
            colMapping.Visible = true;
            colMapping.VisibleIndex = 1;
            colMapping.Width = 100;
            // 
            // repositoryItemComboBox_ServiceMapping
            // 
            repositoryItemComboBox_ServiceMapping.AutoHeight = false;
            repositoryItemComboBox_ServiceMapping.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemComboBox_ServiceMapping.Name = "repositoryItemComboBox_ServiceMapping";
            // 
            // colRatingDate
            // 
            colRatingDate.Caption = "Rating Date (Optional)";
            colRatingDate.ColumnEdit = repositoryItemComboBox_RatingDateMapping;
            colRatingDate.FieldName = "RatingDate.Mapping";
            colRatingDate.Name = "colRatingDate";
            colRatingDate.Visible = true;
            colRatingDate.VisibleIndex = 2;
            colRatingDate.Width = 120;
            // 
            // repositoryItemComboBox_RatingDateMapping
            // 
            repositoryItemComboBox_RatingDateMapping.AutoHeight = false;
            repositoryItemComboBox_RatingDateMapping.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemComboBox_RatingDateMapping.Name = "repositoryItemComboBox_RatingDateMapping";
            // 
            // colUL
            // 
            colUL.Caption = "Life (Optional)";
            colUL.ColumnEdit = repositoryItemComboBox_ULMapping;
            colUL.FieldName = "UsefulLife.Mapping";
            colUL.Name = "colUL";
            colUL.Visible = true;
            colUL.VisibleIndex = 3;
            colUL.Width = 100;
            // 
            // repositoryItemComboBox_ULMapping
            // 
            repositoryItemComboBox_ULMapping.AutoHeight = false;
            repositoryItemComboBox_ULMapping.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemComboBox_ULMapping.Name = "repositoryItemComboBox_ULMapping";
            // 
            // colDegradationPattern
            // 
            colDegradationPattern.Caption = "Degradation Profile (Optional)";
            colDegradationPattern.ColumnEdit = repositoryItemComboBox_DegradationPatternMapping;
            colDegradationPattern.FieldName = "DegradationPattern.Mapping";
            colDegradationPattern.Name = "colDegradationPattern";
            colDegradationPattern.Visible = true;
            colDegradationPattern.VisibleIndex = 4;
            colDegradationPattern.Width = 100;
            // 
            // repositoryItemComboBox_DegradationPatternMapping
            // 
            repositoryItemComboBox_DegradationPatternMapping.AutoHeight = false;
            repositoryItemComboBox_DegradationPatternMapping.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemComboBox_DegradationPatternMapping.Name = "repositoryItemComboBox_DegradationPatternMapping";
            // 
            // colEnableAllColumns
            // 
            colEnableAllColumns.FieldName = "EnableOptionalMapping";
            colEnableAllColumns.MinWidth = 10;
            colEnableAllColumns.Name = "colEnableAllColumns";
            colEnableAllColumns.OptionsColumn.ReadOnly = true;
            // 
            // toolTipController
            // 
            toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(toolTipController_GetActiveObjectInfo);
            // 
            // comboBoxEdit_UAI
            // 
            comboBoxEdit_UAI.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceMappings, "UniqueAssetIDColumn", true));
            comboBoxEdit_UAI.Location = new System.Drawing.Point(167, 68);
            comboBoxEdit_UAI.Name = "comboBoxEdit_UAI";
            comboBoxEdit_UAI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            comboBoxEdit_UAI.Size = new System.Drawing.Size(103, 20);
            comboBoxEdit_UAI.StyleController = layoutControl1;
            comboBoxEdit_UAI.TabIndex = 14;
            // 
            // comboBoxEdit_NM
            // 
            comboBoxEdit_NM.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceMappings, "NetworkMeasureColumn", true));
            comboBoxEdit_NM.Location = new System.Drawing.Point(167, 92);
            comboBoxEdit_NM.Name = "comboBoxEdit_NM";
            comboBoxEdit_NM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            comboBoxEdit_NM.Size = new System.Drawing.Size(103, 20);
            comboBoxEdit_NM.StyleController = layoutControl1;
            comboBoxEdit_NM.TabIndex = 16;
            // 
            // comboBoxEdit_AN
            // 
            comboBoxEdit_AN.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceMappings, "AssetNameColumn", true));
            comboBoxEdit_AN.Location = new System.Drawing.Point(167, 230);
            comboBoxEdit_AN.Name = "comboBoxEdit_AN";
            comboBoxEdit_AN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            comboBoxEdit_AN.Size = new System.Drawing.Size(103, 20);
            comboBoxEdit_AN.StyleController = layoutControl1;
            comboBoxEdit_AN.TabIndex = 4;
            // 
            // comboBoxEdit_ANum
            // 
            comboBoxEdit_ANum.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceMappings, "AssetNumberColumn", true));
            comboBoxEdit_ANum.Location = new System.Drawing.Point(167, 254);
            comboBoxEdit_ANum.Name = "comboBoxEdit_ANum";
            comboBoxEdit_ANum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            comboBoxEdit_ANum.Size = new System.Drawing.Size(103, 20);
            comboBoxEdit_ANum.StyleController = layoutControl1;
            comboBoxEdit_ANum.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "Root";
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlGroup3,
            layoutControlGroup2,
            layoutControlGroup4,
            splitterItem1,
            layoutControlGroup5,
            layoutControlGroup6,
            splitterItem2,
            layoutControlItem14});
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(700, 611);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.CustomizationFormText = "Optional Mappings";
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem3,
            layoutControlItem4,
            layoutControlItem6,
            layoutControlItem5,
            layoutControlItem11,
            layoutControlItem12,
            layoutControlItem1,
            layoutControlItem13,
            layoutControlItem15});
            layoutControlGroup3.Location = new System.Drawing.Point(0, 116);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Size = new System.Drawing.Size(274, 258);
            layoutControlGroup3.Text = "Optional Mappings";
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = comboBoxEdit_AN;
            layoutControlItem3.CustomizationFormText = "Asset Name";
            layoutControlItem3.Location = new System.Drawing.Point(0, 72);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(250, 24);
            layoutControlItem3.Text = "Asset Name :";
            layoutControlItem3.TextSize = new System.Drawing.Size(140, 13);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = comboBoxEdit_ANum;
            layoutControlItem4.CustomizationFormText = "Asset ID";
            layoutControlItem4.Location = new System.Drawing.Point(0, 96);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(250, 24);
            layoutControlItem4.Text = "Asset ID :";
            layoutControlItem4.TextSize = new System.Drawing.Size(140, 13);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = comboBoxEdit_UCV;
            layoutControlItem6.CustomizationFormText = "Unit Cost Variation";
            layoutControlItem6.Location = new System.Drawing.Point(0, 48);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(250, 24);
            layoutControlItem6.Text = "Unit Cost Variation :";
            layoutControlItem6.TextSize = new System.Drawing.Size(140, 13);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = comboBoxEdit_LCV;
            layoutControlItem5.CustomizationFormText = "Life Cycle Variation :";
            layoutControlItem5.Location = new System.Drawing.Point(0, 24);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(250, 24);
            layoutControlItem5.Text = "Life Cycle Variation :";
            layoutControlItem5.TextSize = new System.Drawing.Size(140, 13);
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = comboBoxEdit_AvgIncome;
            layoutControlItem11.CustomizationFormText = "Average Income:";
            layoutControlItem11.Location = new System.Drawing.Point(0, 168);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(250, 24);
            layoutControlItem11.Text = "Annualized Income:";
            layoutControlItem11.TextSize = new System.Drawing.Size(140, 13);
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = comboBoxEdit_AvgOpCost;
            layoutControlItem12.CustomizationFormText = "Annualized Operational Cost:";
            layoutControlItem12.Location = new System.Drawing.Point(0, 144);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new System.Drawing.Size(250, 24);
            layoutControlItem12.Text = "Annualized Operational Cost:";
            layoutControlItem12.TextSize = new System.Drawing.Size(140, 13);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = comboBoxEdit_DR;
            layoutControlItem1.CustomizationFormText = "Degradation Ranking :";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(250, 24);
            layoutControlItem1.Text = "Degradation Ranking :";
            layoutControlItem1.TextSize = new System.Drawing.Size(140, 13);
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = comboBoxEdit_AV;
            layoutControlItem13.CustomizationFormText = "Asset Value";
            layoutControlItem13.Location = new System.Drawing.Point(0, 120);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new System.Drawing.Size(250, 24);
            layoutControlItem13.Text = "Asset Value :";
            layoutControlItem13.TextSize = new System.Drawing.Size(140, 13);
            // 
            // layoutControlItem15
            // 
            layoutControlItem15.Control = comboBoxEdit_CoF;
            layoutControlItem15.CustomizationFormText = "Consequence of Failure :";
            layoutControlItem15.Location = new System.Drawing.Point(0, 192);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.Size = new System.Drawing.Size(250, 24);
            layoutControlItem15.Text = "Consequence of Failure (CoF):";
            layoutControlItem15.TextSize = new System.Drawing.Size(140, 13);
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "Service Mappings";
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem8});
            layoutControlGroup2.Location = new System.Drawing.Point(279, 26);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(401, 348);
            layoutControlGroup2.Text = "Service / Treatment Filter Mappings";
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = gridControl2;
            layoutControlItem8.CustomizationFormText = "Service Mappings";
            layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(377, 306);
            layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.CustomizationFormText = "Required Mappings";
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem7,
            layoutControlItem2});
            layoutControlGroup4.Location = new System.Drawing.Point(0, 26);
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Size = new System.Drawing.Size(274, 90);
            layoutControlGroup4.Text = "Required Mappings";
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = comboBoxEdit_UAI;
            layoutControlItem7.CustomizationFormText = "Unique Asset ID";
            layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(250, 24);
            layoutControlItem7.Text = "Unique Asset ID :";
            layoutControlItem7.TextSize = new System.Drawing.Size(140, 13);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = comboBoxEdit_NM;
            layoutControlItem2.CustomizationFormText = "Network Measure";
            layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(250, 24);
            layoutControlItem2.Text = "Network Measure :";
            layoutControlItem2.TextSize = new System.Drawing.Size(140, 13);
            // 
            // splitterItem1
            // 
            splitterItem1.AllowHotTrack = true;
            splitterItem1.CustomizationFormText = "splitterItem1";
            splitterItem1.Location = new System.Drawing.Point(274, 26);
            splitterItem1.Name = "splitterItem1";
            splitterItem1.Size = new System.Drawing.Size(5, 348);
            // 
            // layoutControlGroup5
            // 
            layoutControlGroup5.CustomizationFormText = "Extra Mappings";
            layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            emptySpaceItem1,
            layoutControlItem_Add,
            layoutControlItem_Remove,
            layoutControlItem9,
            layoutControlItem_Edit});
            layoutControlGroup5.Location = new System.Drawing.Point(0, 374);
            layoutControlGroup5.Name = "layoutControlGroup5";
            layoutControlGroup5.Size = new System.Drawing.Size(274, 217);
            layoutControlGroup5.Text = "Extra Mappings";
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new System.Drawing.Point(0, 147);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(10, 28);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem_Add
            // 
            layoutControlItem_Add.Control = simpleButton_AddExtra;
            layoutControlItem_Add.CustomizationFormText = "layoutControlItem10";
            layoutControlItem_Add.Location = new System.Drawing.Point(10, 147);
            layoutControlItem_Add.MaxSize = new System.Drawing.Size(80, 28);
            layoutControlItem_Add.MinSize = new System.Drawing.Size(80, 28);
            layoutControlItem_Add.Name = "layoutControlItem_Add";
            layoutControlItem_Add.Size = new System.Drawing.Size(80, 28);
            layoutControlItem_Add.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem_Add.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem_Add.TextVisible = false;
            // 
            // layoutControlItem_Remove
            // 
            layoutControlItem_Remove.Control = simpleButton_RemoveExtra;
            layoutControlItem_Remove.CustomizationFormText = "layoutControlItem11";
            layoutControlItem_Remove.Location = new System.Drawing.Point(170, 147);
            layoutControlItem_Remove.MaxSize = new System.Drawing.Size(80, 28);
            layoutControlItem_Remove.MinSize = new System.Drawing.Size(80, 28);
            layoutControlItem_Remove.Name = "layoutControlItem_Remove";
            layoutControlItem_Remove.Size = new System.Drawing.Size(80, 28);
            layoutControlItem_Remove.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem_Remove.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem_Remove.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = gridControl1;
            layoutControlItem9.CustomizationFormText = "Extra Mappings";
            layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(250, 147);
            layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem_Edit
            // 
            layoutControlItem_Edit.Control = simpleButton_EditExtra;
            layoutControlItem_Edit.CustomizationFormText = "layoutControlItem12";
            layoutControlItem_Edit.Location = new System.Drawing.Point(90, 147);
            layoutControlItem_Edit.MaxSize = new System.Drawing.Size(80, 28);
            layoutControlItem_Edit.MinSize = new System.Drawing.Size(80, 28);
            layoutControlItem_Edit.Name = "layoutControlItem_Edit";
            layoutControlItem_Edit.Size = new System.Drawing.Size(80, 28);
            layoutControlItem_Edit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem_Edit.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem_Edit.TextVisible = false;
            // 
            // layoutControlGroup6
            // 
            layoutControlGroup6.CustomizationFormText = "Current Usage Mappings";
            layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem10});
            layoutControlGroup6.Location = new System.Drawing.Point(279, 374);
            layoutControlGroup6.Name = "layoutControlGroup6";
            layoutControlGroup6.Size = new System.Drawing.Size(401, 217);
            layoutControlGroup6.Text = "Environmental Usage Mappings";
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = gridControl3;
            layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(377, 175);
            layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem10.TextVisible = false;
            // 
            // splitterItem2
            // 
            splitterItem2.AllowHotTrack = true;
            splitterItem2.CustomizationFormText = "splitterItem2";
            splitterItem2.Location = new System.Drawing.Point(274, 374);
            splitterItem2.Name = "splitterItem2";
            splitterItem2.Size = new System.Drawing.Size(5, 217);
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = navigatorPanel1;
            layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new System.Drawing.Size(680, 26);
            layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem14.TextVisible = false;
            // 
            // errorProvider
            // 
            errorProvider.ContainerControl = this;
            errorProvider.DataSource = bindingSourceMappings;
            // 
            // DataMappingPage
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            Controls.Add(layoutControl1);
            Name = "DataMappingPage";
            Size = new System.Drawing.Size(700, 611);
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(comboBoxEdit_CoF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSourceMappings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEdit_AV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEdit_DR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSourceCurrentUsageMappings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView_CurrentUsage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBox_CurrentUsageMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit_CurrentUsage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEdit_AvgOpCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEdit_AvgIncome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEdit_LCV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSourceExtraMappings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView_ExtraMappings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBox_ExtraMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEdit_UCV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSourceServiceMappings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView_Service)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBox_ServiceMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBox_RatingDateMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBox_ULMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBox_DegradationPatternMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEdit_UAI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEdit_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEdit_AN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEdit_ANum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem_Add)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem_Remove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem_Edit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Service;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private System.Windows.Forms.BindingSource bindingSourceServiceMappings;
        private System.Windows.Forms.BindingSource bindingSourceMappings;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceName;
        private DevExpress.XtraGrid.Columns.GridColumn colMapping;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_ServiceMapping;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_UAI;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_ANum;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_AN;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_NM;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private Cysalix.Controls.Validation.ErrorManager.ErrorProvider.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_UCV;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_ExtraMappings;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton simpleButton_RemoveExtra;
        private DevExpress.XtraEditors.SimpleButton simpleButton_AddExtra;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Add;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Remove;
        private System.Windows.Forms.BindingSource bindingSourceExtraMappings;
        private DevExpress.XtraGrid.Columns.GridColumn colExtraMappingName;
        private DevExpress.XtraGrid.Columns.GridColumn colExtraMapping;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_ExtraMapping;
        private DevExpress.XtraEditors.SimpleButton simpleButton_EditExtra;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Edit;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_LCV;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_AvgIncome;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_AvgOpCost;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_CurrentUsage;
        private DevExpress.XtraGrid.Columns.GridColumn colParameterName;
        private DevExpress.XtraGrid.Columns.GridColumn colParaMapping;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_CurrentUsage;
        private System.Windows.Forms.BindingSource bindingSourceCurrentUsageMappings;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_CurrentUsageMapping;
        private DevExpress.XtraGrid.Columns.GridColumn colParaGroup;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DR;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colRatingDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_RatingDateMapping;
        private DevExpress.XtraGrid.Columns.GridColumn colEnableAllColumns;
        private DevExpress.XtraGrid.Columns.GridColumn colUL;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_ULMapping;
        private DevExpress.XtraGrid.Columns.GridColumn colDegradationPattern;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_DegradationPatternMapping;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_AV;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private Lorleno.Common.Component.UIControls.NavigatorPanel navigatorPanel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_CoF;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
    }
}
