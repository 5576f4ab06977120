namespace Lorleno.Client.MyPredictor.Views.SimulationSection.TreatmentRulePage
{
    partial class TreatmentRulePage
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();

                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            simpleButton_Validate = new DevExpress.XtraEditors.SimpleButton();
            simpleButton_Import = new DevExpress.XtraEditors.SimpleButton();
            simpleButton_Add = new DevExpress.XtraEditors.SimpleButton();
            dataSearcher = new Lorleno.Client.MyPredictor.Views.SimulationSection.Components.DataSearcher.DataSearcher();
            tempRuleBindingSource = new System.Windows.Forms.BindingSource(components);
            comboBoxEdit_Treatment = new DevExpress.XtraEditors.ComboBoxEdit();
            checkEdit_GroupByYear = new DevExpress.XtraEditors.CheckEdit();
            gridControl_Exclusion = new DevExpress.XtraGrid.GridControl();
            bindingSource = new System.Windows.Forms.BindingSource(components);
            gridView_Rules = new DevExpress.XtraGrid.Views.Grid.GridView();
            colYear = new DevExpress.XtraGrid.Columns.GridColumn();
            colAssetId = new DevExpress.XtraGrid.Columns.GridColumn();
            colTreatmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsSkippingPriorYear = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            simpleButton_Remove = new DevExpress.XtraEditors.SimpleButton();
            lookUpEdit_Year = new DevExpress.XtraEditors.LookUpEdit();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup_RuleList = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem_Year = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            errorProvider_temp = new Cysalix.Controls.Validation.ErrorManager.ErrorProvider.ErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tempRuleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEdit_Treatment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit_GroupByYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl_Exclusion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView_Rules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lookUpEdit_Year.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup_RuleList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem_Year)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(errorProvider_temp)).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(simpleButton_Validate);
            layoutControl1.Controls.Add(simpleButton_Import);
            layoutControl1.Controls.Add(simpleButton_Add);
            layoutControl1.Controls.Add(dataSearcher);
            layoutControl1.Controls.Add(comboBoxEdit_Treatment);
            layoutControl1.Controls.Add(checkEdit_GroupByYear);
            layoutControl1.Controls.Add(gridControl_Exclusion);
            layoutControl1.Controls.Add(simpleButton_Remove);
            layoutControl1.Controls.Add(lookUpEdit_Year);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2994, 282, 250, 350);
            layoutControl1.Root = layoutControlGroup4;
            layoutControl1.Size = new System.Drawing.Size(800, 600);
            layoutControl1.TabIndex = 3;
            layoutControl1.Text = "layoutControl1";
            // 
            // simpleButton_Validate
            // 
            simpleButton_Validate.Location = new System.Drawing.Point(528, 554);
            simpleButton_Validate.Name = "simpleButton_Validate";
            simpleButton_Validate.Size = new System.Drawing.Size(78, 24);
            simpleButton_Validate.StyleController = layoutControl1;
            simpleButton_Validate.TabIndex = 23;
            simpleButton_Validate.Text = "Validate";
            simpleButton_Validate.Click += new System.EventHandler(simpleButton_Validate_Click);
            // 
            // simpleButton_Import
            // 
            simpleButton_Import.Location = new System.Drawing.Point(610, 554);
            simpleButton_Import.Name = "simpleButton_Import";
            simpleButton_Import.Size = new System.Drawing.Size(78, 24);
            simpleButton_Import.StyleController = layoutControl1;
            simpleButton_Import.TabIndex = 22;
            simpleButton_Import.Text = "Import";
            simpleButton_Import.Click += new System.EventHandler(simpleButton_Import_Click);
            // 
            // simpleButton_Add
            // 
            simpleButton_Add.Location = new System.Drawing.Point(146, 564);
            simpleButton_Add.Name = "simpleButton_Add";
            simpleButton_Add.Size = new System.Drawing.Size(81, 24);
            simpleButton_Add.StyleController = layoutControl1;
            simpleButton_Add.TabIndex = 21;
            simpleButton_Add.Text = "Add";
            simpleButton_Add.Click += new System.EventHandler(simpleButton_Add_Click);
            // 
            // dataSearcher
            // 
            dataSearcher.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            dataSearcher.CurrentSelection = null;
            dataSearcher.DataBindings.Add(new System.Windows.Forms.Binding("CurrentSelection", tempRuleBindingSource, "Asset", true) { DataSourceNullValue = null });
            dataSearcher.EffectSection = null;
            dataSearcher.Location = new System.Drawing.Point(12, 12);
            dataSearcher.Name = "dataSearcher";
            dataSearcher.Size = new System.Drawing.Size(215, 500);
            dataSearcher.TabIndex = 20;
            // 
            // tempRuleBindingSource
            // 
            tempRuleBindingSource.DataSource = typeof(Lorleno.Client.MyPredictor.Views.SimulationSection.TreatmentRulePage.DataObjects.ValidateRuleRecord);
            // 
            // comboBoxEdit_Treatment
            // 
            comboBoxEdit_Treatment.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", tempRuleBindingSource, "TreatmentName", true));
            comboBoxEdit_Treatment.Location = new System.Drawing.Point(72, 516);
            comboBoxEdit_Treatment.Name = "comboBoxEdit_Treatment";
            comboBoxEdit_Treatment.Properties.Appearance.Options.UseTextOptions = true;
            comboBoxEdit_Treatment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            comboBoxEdit_Treatment.Size = new System.Drawing.Size(155, 20);
            comboBoxEdit_Treatment.StyleController = layoutControl1;
            comboBoxEdit_Treatment.TabIndex = 19;
            // 
            // checkEdit_GroupByYear
            // 
            checkEdit_GroupByYear.Location = new System.Drawing.Point(414, 556);
            checkEdit_GroupByYear.Name = "checkEdit_GroupByYear";
            checkEdit_GroupByYear.Properties.Caption = "Group by Year";
            checkEdit_GroupByYear.Size = new System.Drawing.Size(110, 19);
            checkEdit_GroupByYear.StyleController = layoutControl1;
            checkEdit_GroupByYear.TabIndex = 15;
            checkEdit_GroupByYear.CheckedChanged += new System.EventHandler(checkEdit_GroupByYear_CheckedChanged);
            // 
            // gridControl_Exclusion
            // 
            gridControl_Exclusion.DataSource = bindingSource;
            gridControl_Exclusion.Location = new System.Drawing.Point(251, 46);
            gridControl_Exclusion.MainView = gridView_Rules;
            gridControl_Exclusion.Name = "gridControl_Exclusion";
            gridControl_Exclusion.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemTextEdit1,
            repositoryItemCheckEdit1});
            gridControl_Exclusion.Size = new System.Drawing.Size(522, 504);
            gridControl_Exclusion.TabIndex = 12;
            gridControl_Exclusion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView_Rules});
            // 
            // bindingSource
            // 
            bindingSource.DataSource = typeof(ITreatmentRuleRecord);
            // 
            // gridView_Rules
            // 
            gridView_Rules.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colYear,
            colAssetId,
            colTreatmentName,
            colIsSkippingPriorYear,
            colCost});
            gridView_Rules.GridControl = gridControl_Exclusion;
            gridView_Rules.Name = "gridView_Rules";
            gridView_Rules.OptionsSelection.MultiSelect = true;
            gridView_Rules.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            // 
            // colYear
            // 
            colYear.Caption = "Year";
            colYear.FieldName = "Year";
            colYear.Name = "colYear";
            colYear.OptionsColumn.ReadOnly = true;
            colYear.Visible = true;
            colYear.VisibleIndex = 0;
            colYear.Width = 77;
            // 
            // colAssetId
            // 
            colAssetId.Caption = "Unique Asset Id";
            colAssetId.FieldName = "AssetId";
            colAssetId.Name = "colAssetId";
            colAssetId.OptionsColumn.ReadOnly = true;
            colAssetId.Visible = true;
            colAssetId.VisibleIndex = 1;
            colAssetId.Width = 97;
            // 
            // colTreatmentName
            // 
            colTreatmentName.Caption = "Treatment";
            colTreatmentName.FieldName = "TreatmentName";
            colTreatmentName.Name = "colTreatmentName";
            colTreatmentName.OptionsColumn.ReadOnly = true;
            colTreatmentName.Visible = true;
            colTreatmentName.VisibleIndex = 2;
            colTreatmentName.Width = 160;
            // 
            // colIsSkippingPriorYear
            // 
            colIsSkippingPriorYear.Caption = "Skip Prior Year";
            colIsSkippingPriorYear.ColumnEdit = repositoryItemCheckEdit1;
            colIsSkippingPriorYear.FieldName = "IsSkippingPriorYear";
            colIsSkippingPriorYear.Name = "colIsSkippingPriorYear";
            colIsSkippingPriorYear.Visible = true;
            colIsSkippingPriorYear.VisibleIndex = 3;
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colCost
            // 
            colCost.Caption = "Cost";
            colCost.ColumnEdit = repositoryItemTextEdit1;
            colCost.FieldName = "Cost";
            colCost.Name = "colCost";
            colCost.Visible = true;
            colCost.VisibleIndex = 4;
            colCost.Width = 100;
            // 
            // repositoryItemTextEdit1
            // 
            repositoryItemTextEdit1.AutoHeight = false;
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // simpleButton_Remove
            // 
            simpleButton_Remove.Location = new System.Drawing.Point(692, 554);
            simpleButton_Remove.Name = "simpleButton_Remove";
            simpleButton_Remove.Size = new System.Drawing.Size(81, 24);
            simpleButton_Remove.StyleController = layoutControl1;
            simpleButton_Remove.TabIndex = 17;
            simpleButton_Remove.Text = "Remove";
            simpleButton_Remove.Click += new System.EventHandler(simpleButton_Remove_Click);
            // 
            // lookUpEdit_Year
            // 
            lookUpEdit_Year.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", tempRuleBindingSource, "Year", true));
            lookUpEdit_Year.Location = new System.Drawing.Point(72, 540);
            lookUpEdit_Year.Name = "lookUpEdit_Year";
            lookUpEdit_Year.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            lookUpEdit_Year.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            lookUpEdit_Year.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayYear", "Year")});
            lookUpEdit_Year.Properties.NullText = "";
            lookUpEdit_Year.Properties.PopupSizeable = false;
            lookUpEdit_Year.Properties.ShowFooter = false;
            lookUpEdit_Year.Properties.ShowHeader = false;
            lookUpEdit_Year.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            lookUpEdit_Year.Size = new System.Drawing.Size(155, 20);
            lookUpEdit_Year.StyleController = layoutControl1;
            lookUpEdit_Year.TabIndex = 18;
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.CustomizationFormText = "Root";
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlGroup_RuleList,
            layoutControlGroup1,
            splitterItem1});
            layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup4.Name = "Root";
            layoutControlGroup4.Size = new System.Drawing.Size(800, 600);
            layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlGroup_RuleList
            // 
            layoutControlGroup_RuleList.CustomizationFormText = "Rule List";
            layoutControlGroup_RuleList.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem2,
            layoutControlItem4,
            emptySpaceItem1,
            layoutControlItem5,
            layoutControlItem3,
            layoutControlItem8});
            layoutControlGroup_RuleList.Location = new System.Drawing.Point(224, 0);
            layoutControlGroup_RuleList.Name = "layoutControlGroup_RuleList";
            layoutControlGroup_RuleList.Size = new System.Drawing.Size(556, 580);
            layoutControlGroup_RuleList.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 0);
            layoutControlGroup_RuleList.Text = "Rule List";
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = gridControl_Exclusion;
            layoutControlItem2.CustomizationFormText = "Rules";
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(526, 508);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = simpleButton_Remove;
            layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            layoutControlItem4.Location = new System.Drawing.Point(441, 508);
            layoutControlItem4.MaxSize = new System.Drawing.Size(85, 28);
            layoutControlItem4.MinSize = new System.Drawing.Size(85, 28);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(85, 28);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new System.Drawing.Point(0, 508);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(163, 28);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = checkEdit_GroupByYear;
            layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            layoutControlItem5.FillControlToClientArea = false;
            layoutControlItem5.Location = new System.Drawing.Point(163, 508);
            layoutControlItem5.MaxSize = new System.Drawing.Size(114, 0);
            layoutControlItem5.MinSize = new System.Drawing.Size(114, 1);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(114, 28);
            layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = simpleButton_Import;
            layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            layoutControlItem3.Location = new System.Drawing.Point(359, 508);
            layoutControlItem3.MaxSize = new System.Drawing.Size(82, 28);
            layoutControlItem3.MinSize = new System.Drawing.Size(82, 28);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(82, 28);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = simpleButton_Validate;
            layoutControlItem8.Location = new System.Drawing.Point(277, 508);
            layoutControlItem8.MaxSize = new System.Drawing.Size(82, 28);
            layoutControlItem8.MinSize = new System.Drawing.Size(82, 28);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(82, 28);
            layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem7,
            layoutControlItem1,
            layoutControlItem6,
            emptySpaceItem2,
            layoutControlItem_Year});
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(219, 580);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = dataSearcher;
            layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(219, 504);
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = comboBoxEdit_Treatment;
            layoutControlItem1.CustomizationFormText = "Treatment";
            layoutControlItem1.Location = new System.Drawing.Point(0, 504);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(219, 24);
            layoutControlItem1.Text = "Treatment :";
            layoutControlItem1.TextSize = new System.Drawing.Size(57, 13);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = simpleButton_Add;
            layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            layoutControlItem6.Location = new System.Drawing.Point(134, 552);
            layoutControlItem6.MaxSize = new System.Drawing.Size(85, 28);
            layoutControlItem6.MinSize = new System.Drawing.Size(85, 28);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(85, 28);
            layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem2.Location = new System.Drawing.Point(0, 552);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(134, 28);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem_Year
            // 
            layoutControlItem_Year.Control = lookUpEdit_Year;
            layoutControlItem_Year.CustomizationFormText = "Analysis Year";
            layoutControlItem_Year.Location = new System.Drawing.Point(0, 528);
            layoutControlItem_Year.Name = "layoutControlItem_Year";
            layoutControlItem_Year.Size = new System.Drawing.Size(219, 24);
            layoutControlItem_Year.Text = "Year :";
            layoutControlItem_Year.TextSize = new System.Drawing.Size(57, 13);
            // 
            // splitterItem1
            // 
            splitterItem1.AllowHotTrack = true;
            splitterItem1.CustomizationFormText = "splitterItem1";
            splitterItem1.Location = new System.Drawing.Point(219, 0);
            splitterItem1.Name = "splitterItem1";
            splitterItem1.Size = new System.Drawing.Size(5, 580);
            // 
            // errorProvider_temp
            // 
            errorProvider_temp.ContainerControl = this;
            errorProvider_temp.DataSource = tempRuleBindingSource;
            // 
            // TreatmentRulePage
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            Controls.Add(layoutControl1);
            Name = "TreatmentRulePage";
            Size = new System.Drawing.Size(800, 600);
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(tempRuleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEdit_Treatment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit_GroupByYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl_Exclusion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView_Rules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lookUpEdit_Year.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup_RuleList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem_Year)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(errorProvider_temp)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Treatment;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Remove;
        private DevExpress.XtraEditors.CheckEdit checkEdit_GroupByYear;
        private DevExpress.XtraGrid.GridControl gridControl_Exclusion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Rules;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_RuleList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private Lorleno.Client.MyPredictor.Views.SimulationSection.Components.DataSearcher.DataSearcher dataSearcher;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colYear;
        private DevExpress.XtraGrid.Columns.GridColumn colAssetId;
        private DevExpress.XtraGrid.Columns.GridColumn colTreatmentName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Year;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Add;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private System.Windows.Forms.BindingSource tempRuleBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private Cysalix.Controls.Validation.ErrorManager.ErrorProvider.ErrorProvider errorProvider_temp;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Import;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Year;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSkippingPriorYear;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Validate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    }
}
