namespace Lorleno.Client.MyPredictor.Views.TemplateSection.AdvancedSetup.RiskRating
{
    partial class RiskRatingControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();

                if (_riskRatingUpdated != null)
                {
                    RiskRatingUpdated -= _riskRatingUpdated;
                    _riskRatingUpdated = null;
                }
                
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButton_Remove = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Add = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_RiskRatings = new DevExpress.XtraGrid.GridControl();
            this.riskRatingBindingSource = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_hierarchy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_riskRatingLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_min = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.col_max = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.col_color = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_RiskRatings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riskRatingBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.simpleButton_Remove);
            this.layoutControl1.Controls.Add(this.simpleButton_Add);
            this.layoutControl1.Controls.Add(this.gridControl_RiskRatings);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2552, 158, 394, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(341, 475);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";

            // 
            // simpleButton_Remove
            // 

            this.simpleButton_Remove.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnDelete;
            this.simpleButton_Remove.Location = new System.Drawing.Point(246, 437);
            this.simpleButton_Remove.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_Remove.Name = "simpleButton_Remove";
            this.simpleButton_Remove.Size = new System.Drawing.Size(79, 22);
            this.simpleButton_Remove.StyleController = this.layoutControl1;
            this.simpleButton_Remove.TabIndex = 7;
            this.simpleButton_Remove.Text = "Remove";
            // 
            // simpleButton_Add
            // 
            this.simpleButton_Add.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnAdd;
            this.simpleButton_Add.Location = new System.Drawing.Point(161, 437);
            this.simpleButton_Add.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_Add.Name = "simpleButton_Add";
            this.simpleButton_Add.Size = new System.Drawing.Size(79, 22);
            this.simpleButton_Add.StyleController = this.layoutControl1;
            this.simpleButton_Add.TabIndex = 5;
            this.simpleButton_Add.Text = "Add";
            // 
            // gridControl_RiskRatings
            // 
            this.gridControl_RiskRatings.DataSource = this.riskRatingBindingSource;
            this.gridControl_RiskRatings.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.gridControl_RiskRatings.Location = new System.Drawing.Point(16, 47);
            this.gridControl_RiskRatings.MainView = this.gridView1;
            this.gridControl_RiskRatings.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl_RiskRatings.Name = "gridControl_RiskRatings";
            this.gridControl_RiskRatings.Padding = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.gridControl_RiskRatings.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1});
            this.gridControl_RiskRatings.Size = new System.Drawing.Size(309, 384);
            this.gridControl_RiskRatings.TabIndex = 4;
            this.gridControl_RiskRatings.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // riskRatingBindingSource
            // 
            this.riskRatingBindingSource.DataSource = typeof(RiskRatingRecord);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_hierarchy,
            this.col_color,
            this.col_riskRatingLabel,
            this.col_min,
            this.col_max});
            this.gridView1.GridControl = this.gridControl_RiskRatings;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // col_hierarchy
            // 
            this.col_hierarchy.AppearanceCell.Options.UseTextOptions = true;
            this.col_hierarchy.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_hierarchy.Caption = "Hierarchy";
            this.col_hierarchy.FieldName = "Hierarchy";
            this.col_hierarchy.Name = "col_hierarchy";
            this.col_hierarchy.OptionsColumn.AllowFocus = false;
            this.col_hierarchy.OptionsColumn.FixedWidth = true;
            this.col_hierarchy.Visible = true;
            this.col_hierarchy.VisibleIndex = 0;
            this.col_hierarchy.Width = 30;
            // 
            // col_riskRatingLabel
            // 
            this.col_riskRatingLabel.Caption = "Risk Rating Label";
            this.col_riskRatingLabel.FieldName = "RatingLabel";
            this.col_riskRatingLabel.Name = "col_riskRatingLabel";
            this.col_riskRatingLabel.Visible = true;
            this.col_riskRatingLabel.VisibleIndex = 2;
            this.col_riskRatingLabel.Width = 100;
            // 
            // col_min
            // 
            this.col_min.Caption = "Min";
            this.col_min.ColumnEdit = this.repositoryItemSpinEdit1;
            this.col_min.FieldName = "Min";
            this.col_min.MinWidth = 40;
            this.col_min.Name = "col_min";
            this.col_min.Visible = true;
            this.col_min.VisibleIndex = 3;
            this.col_min.Width = 40;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.IsFloatValue = false;
            this.repositoryItemSpinEdit1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repositoryItemSpinEdit1.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit1.MaxLength = 10000;
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // col_max
            // 
            this.col_max.Caption = "Max";
            this.col_max.ColumnEdit = this.repositoryItemSpinEdit1;
            this.col_max.FieldName = "Max";
            this.col_max.MinWidth = 40;
            this.col_max.Name = "col_max";
            this.col_max.Visible = true;
            this.col_max.VisibleIndex = 4;
            this.col_max.Width = 40;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup1.Size = new System.Drawing.Size(341, 475);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem1.Control = this.gridControl_RiskRatings;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem1.CustomizationFormText = "Assign Risk Rating value using : ";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(315, 421);
            this.layoutControlItem1.Text = "Assign Risk Rating value using : ";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(185, 16);
            this.layoutControlItem1.TextToControlDistance = 15;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.simpleButton_Add;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(145, 421);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(85, 28);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(85, 28);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(85, 28);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.simpleButton_Remove;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(230, 421);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(85, 28);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(85, 28);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(85, 28);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 421);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(145, 28);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // col_color
            // 
            this.col_color.Caption = "  ";
            this.col_color.MaxWidth = 20;
            this.col_color.MinWidth = 20;
            this.col_color.Name = "col_color";
            this.col_color.Visible = true;
            this.col_color.VisibleIndex = 1;
            this.col_color.Width = 20;
            this.col_color.OptionsColumn.ReadOnly = true;
            // 
            // RiskRatingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "RiskRatingControl";
            this.Size = new System.Drawing.Size(341, 475);

            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_RiskRatings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riskRatingBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridControl_RiskRatings;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn col_hierarchy;
        private DevExpress.XtraGrid.Columns.GridColumn col_riskRatingLabel;
        private DevExpress.XtraGrid.Columns.GridColumn col_min;
        private DevExpress.XtraGrid.Columns.GridColumn col_max;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Add;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Remove;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.BindingSource riskRatingBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn col_color;
    }
}
