namespace Lorleno.Client.MyPredictor.Views.StrategySection.BenefitVariationPage.RiskBenefitVariation
{
    /// <summary>
    /// RiskBenefitVariationControl.Designer
    /// </summary>
    public partial class RiskBenefitVariationControl
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2_Remove;
        private DevExpress.XtraEditors.SimpleButton simpleButton1_Add;
        private DevExpress.XtraGrid.GridControl gridControl_riskBV;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.Columns.GridColumn col_cof_min;
        private DevExpress.XtraGrid.Columns.GridColumn col_cof_max;
        private DevExpress.XtraGrid.Columns.GridColumn col_variation;
        private System.Windows.Forms.BindingSource bindingSourceGridControlRiskBV;
        private DevExpress.XtraGrid.Columns.GridColumn col_hierarchy;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit_Variation;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGrid;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddButton;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRemoveButton;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            gridControl_riskBV = new DevExpress.XtraGrid.GridControl();
            bindingSourceGridControlRiskBV = new System.Windows.Forms.BindingSource();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            col_cof_min = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            col_cof_max = new DevExpress.XtraGrid.Columns.GridColumn();
            col_variation = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemSpinEdit_Variation = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            col_hierarchy = new DevExpress.XtraGrid.Columns.GridColumn();
            simpleButton1_Add = new DevExpress.XtraEditors.SimpleButton();
            simpleButton2_Remove = new DevExpress.XtraEditors.SimpleButton();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItemAddButton = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItemRemoveButton = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl_riskBV).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceGridControlRiskBV).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit_Variation).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemAddButton).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemRemoveButton).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(groupControl1);
            layoutControl1.Controls.Add(simpleButton1_Add);
            layoutControl1.Controls.Add(simpleButton2_Remove);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1158, 323, 532, 606);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(739, 447);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(gridControl_riskBV);
            groupControl1.Location = new System.Drawing.Point(31, 54);
            groupControl1.Margin = new System.Windows.Forms.Padding(0);
            groupControl1.MaximumSize = new System.Drawing.Size(400, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Padding = new System.Windows.Forms.Padding(15);
            groupControl1.Size = new System.Drawing.Size(394, 330);
            groupControl1.TabIndex = 4;
            // 
            // gridControl_riskBV
            // 
            gridControl_riskBV.AccessibleName = "Risk Benefit Variation Table";
            gridControl_riskBV.DataSource = bindingSourceGridControlRiskBV;
            gridControl_riskBV.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl_riskBV.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridControl_riskBV.Location = new System.Drawing.Point(17, 40);
            gridControl_riskBV.MainView = gridView1;
            gridControl_riskBV.MaximumSize = new System.Drawing.Size(400, 0);
            gridControl_riskBV.Name = "gridControl_riskBV";
            gridControl_riskBV.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemSpinEdit1, repositoryItemSpinEdit_Variation });
            gridControl_riskBV.Size = new System.Drawing.Size(360, 273);
            gridControl_riskBV.TabIndex = 0;
            gridControl_riskBV.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // bindingSourceGridControlRiskBV
            // 
            bindingSourceGridControlRiskBV.DataSource = typeof(RiskBenefitVariationRecord);
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { col_cof_min, col_cof_max, col_variation, col_hierarchy });
            gridView1.GridControl = gridControl_riskBV;
            gridView1.Name = "gridView1";
            gridView1.OptionsCustomization.AllowColumnMoving = false;
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // col_cof_min
            // 
            col_cof_min.Caption = "CoF Min";
            col_cof_min.ColumnEdit = repositoryItemSpinEdit1;
            col_cof_min.FieldName = "Min";
            col_cof_min.Name = "col_cof_min";
            col_cof_min.Visible = true;
            col_cof_min.VisibleIndex = 0;
            // 
            // repositoryItemSpinEdit1
            // 
            repositoryItemSpinEdit1.AutoHeight = false;
            repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemSpinEdit1.IsFloatValue = false;
            repositoryItemSpinEdit1.LookAndFeel.UseDefaultLookAndFeel = false;
            repositoryItemSpinEdit1.Mask.EditMask = "N00";
            repositoryItemSpinEdit1.MaxLength = 5;
            repositoryItemSpinEdit1.MaxValue = new decimal(new int[] { 10000, 0, 0, 0 });
            repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // col_cof_max
            // 
            col_cof_max.Caption = "CoF Max";
            col_cof_max.ColumnEdit = repositoryItemSpinEdit1;
            col_cof_max.FieldName = "Max";
            col_cof_max.Name = "col_cof_max";
            col_cof_max.Visible = true;
            col_cof_max.VisibleIndex = 1;
            // 
            // col_variation
            // 
            col_variation.Caption = "Variation";
            col_variation.ColumnEdit = repositoryItemSpinEdit_Variation;
            col_variation.FieldName = "Variation";
            col_variation.Name = "col_variation";
            col_variation.Visible = true;
            col_variation.VisibleIndex = 2;
            // 
            // repositoryItemSpinEdit_Variation
            // 
            repositoryItemSpinEdit_Variation.AutoHeight = false;
            repositoryItemSpinEdit_Variation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemSpinEdit_Variation.IsFloatValue = false;
            repositoryItemSpinEdit_Variation.LookAndFeel.UseDefaultLookAndFeel = false;
            repositoryItemSpinEdit_Variation.Mask.EditMask = "N00";
            repositoryItemSpinEdit_Variation.MaxValue = new decimal(new int[] { 10000, 0, 0, 0 });
            repositoryItemSpinEdit_Variation.MinValue = new decimal(new int[] { 10000, 0, 0, int.MinValue });
            repositoryItemSpinEdit_Variation.Name = "repositoryItemSpinEdit_Variation";
            // 
            // col_hierarchy
            // 
            col_hierarchy.Caption = "Hierarchy";
            col_hierarchy.FieldName = "Hierarchy";
            col_hierarchy.Name = "col_hierarchy";
            col_hierarchy.OptionsColumn.AllowEdit = false;
            col_hierarchy.OptionsColumn.AllowFocus = false;
            col_hierarchy.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            col_hierarchy.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.True;
            col_hierarchy.OptionsColumn.ReadOnly = true;
            col_hierarchy.OptionsColumn.ShowCaption = false;
            col_hierarchy.OptionsColumn.ShowInCustomizationForm = false;
            col_hierarchy.OptionsColumn.TabStop = false;
            col_hierarchy.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            // 
            // simpleButton1_Add
            // 
            simpleButton1_Add.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnAdd;
            simpleButton1_Add.Location = new System.Drawing.Point(206, 390);
            simpleButton1_Add.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            simpleButton1_Add.Name = "simpleButton1_Add";
            simpleButton1_Add.Padding = new System.Windows.Forms.Padding(0, 25, 0, 0);
            simpleButton1_Add.Size = new System.Drawing.Size(79, 26);
            simpleButton1_Add.StyleController = layoutControl1;
            simpleButton1_Add.TabIndex = 1;
            simpleButton1_Add.Text = "Add";
            // 
            // simpleButton2_Remove
            // 
            simpleButton2_Remove.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnDelete;
            simpleButton2_Remove.Location = new System.Drawing.Point(291, 390);
            simpleButton2_Remove.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            simpleButton2_Remove.Name = "simpleButton2_Remove";
            simpleButton2_Remove.Padding = new System.Windows.Forms.Padding(0, 37, 0, 0);
            simpleButton2_Remove.Size = new System.Drawing.Size(82, 26);
            simpleButton2_Remove.StyleController = layoutControl1;
            simpleButton2_Remove.TabIndex = 3;
            simpleButton2_Remove.Text = "Remove";
            simpleButton2_Remove.Click += new System.EventHandler(simpleButton2_Remove_Click);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup2 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(739, 447);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemGrid, emptySpaceItem2, layoutControlItemAddButton, emptySpaceItem1, layoutControlItemRemoveButton, emptySpaceItem3 });
            layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.OptionsItemText.TextToControlDistance = 4;
            layoutControlGroup2.Size = new System.Drawing.Size(713, 421);
            layoutControlGroup2.Text = "Risk Mitigation Benefit Variation (%)";
            // 
            // layoutControlItemGrid
            // 
            layoutControlItemGrid.Control = groupControl1;
            layoutControlItemGrid.Location = new System.Drawing.Point(0, 0);
            layoutControlItemGrid.MaxSize = new System.Drawing.Size(400, 0);
            layoutControlItemGrid.MinSize = new System.Drawing.Size(7, 7);
            layoutControlItemGrid.Name = "layoutControlItemGrid";
            layoutControlItemGrid.Size = new System.Drawing.Size(400, 336);
            layoutControlItemGrid.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItemGrid.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemGrid.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(0, 336);
            emptySpaceItem2.MaxSize = new System.Drawing.Size(175, 0);
            emptySpaceItem2.MinSize = new System.Drawing.Size(10, 10);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(175, 32);
            emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemAddButton
            // 
            layoutControlItemAddButton.Control = simpleButton1_Add;
            layoutControlItemAddButton.Location = new System.Drawing.Point(175, 336);
            layoutControlItemAddButton.MaxSize = new System.Drawing.Size(85, 32);
            layoutControlItemAddButton.MinSize = new System.Drawing.Size(85, 32);
            layoutControlItemAddButton.Name = "layoutControlItemAddButton";
            layoutControlItemAddButton.Size = new System.Drawing.Size(85, 32);
            layoutControlItemAddButton.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItemAddButton.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemAddButton.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(400, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(283, 368);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemRemoveButton
            // 
            layoutControlItemRemoveButton.Control = simpleButton2_Remove;
            layoutControlItemRemoveButton.Location = new System.Drawing.Point(260, 336);
            layoutControlItemRemoveButton.MaxSize = new System.Drawing.Size(85, 32);
            layoutControlItemRemoveButton.MinSize = new System.Drawing.Size(85, 32);
            layoutControlItemRemoveButton.Name = "layoutControlItemRemoveButton";
            layoutControlItemRemoveButton.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 0, 3, 3);
            layoutControlItemRemoveButton.Size = new System.Drawing.Size(85, 32);
            layoutControlItemRemoveButton.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItemRemoveButton.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemRemoveButton.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(345, 336);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(55, 32);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // RiskBenefitVariationControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "RiskBenefitVariationControl";
            Size = new System.Drawing.Size(739, 447);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl_riskBV).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceGridControlRiskBV).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit_Variation).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemAddButton).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemRemoveButton).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ResumeLayout(false);
        }

        #endregion Designer generated code
    }
}
