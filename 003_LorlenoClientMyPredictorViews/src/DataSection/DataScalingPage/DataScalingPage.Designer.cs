namespace Lorleno.Client.MyPredictor.Views.DataSection.DataScalingPage
{
    partial class DataScalingPage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private Component.ServiceBindingGrid.ServiceBindingGrid serviceBindingGrid;

        private Components.EditScale.EditScale variationEditScale_UCV;
        private DevExpress.XtraEditors.SimpleButton simpleButton_CS;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private Lorleno.Common.Component.UIControls.StaticMemoEdit staticMemoEdit_ValueRange;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ValueRange;
        private Components.EditScale.EditScale variationEditScale_LCV;
        private Component.ServiceBindingGrid.ServiceBindingGrid serviceBindingGridtfilter;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditScalingMethod;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_STF;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupServices;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupTfilter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_UCV;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_LCV;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMethodInfo;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditScalingMethod = new DevExpress.XtraEditors.LookUpEdit();
            this.serviceBindingGridtfilter = new Lorleno.Client.MyPredictor.Component.ServiceBindingGrid.ServiceBindingGrid();
            this.variationEditScale_LCV = new Lorleno.Client.MyPredictor.Views.DataSection.Components.EditScale.EditScale();
            this.staticMemoEdit_ValueRange = new Lorleno.Common.Component.UIControls.StaticMemoEdit();
            this.simpleButton_CS = new DevExpress.XtraEditors.SimpleButton();
            this.variationEditScale_UCV = new Lorleno.Client.MyPredictor.Views.DataSection.Components.EditScale.EditScale();
            this.serviceBindingGrid = new Lorleno.Client.MyPredictor.Component.ServiceBindingGrid.ServiceBindingGrid();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_ValueRange = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup_STF = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupServices = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMethodInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupTfilter = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlGroup_UCV = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup_LCV = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditScalingMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.staticMemoEdit_ValueRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ValueRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_STF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupServices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMethodInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTfilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_UCV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_LCV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(labelControl1);
            layoutControl1.Controls.Add(this.lookUpEditScalingMethod);
            layoutControl1.Controls.Add(this.serviceBindingGridtfilter);
            layoutControl1.Controls.Add(this.variationEditScale_LCV);
            layoutControl1.Controls.Add(this.staticMemoEdit_ValueRange);
            layoutControl1.Controls.Add(this.simpleButton_CS);
            layoutControl1.Controls.Add(this.variationEditScale_UCV);
            layoutControl1.Controls.Add(this.serviceBindingGrid);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-2340, 152, 637, 350);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(738, 434);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            labelControl1.Location = new System.Drawing.Point(378, 151);
            labelControl1.Margin = new System.Windows.Forms.Padding(0);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(275, 16);
            labelControl1.StyleController = layoutControl1;
            labelControl1.TabIndex = 20;
            labelControl1.Text = "(Scaling is not required, value is from raw data)";
            // 
            // lookUpEditScalingMethod
            // 
            this.lookUpEditScalingMethod.Location = new System.Drawing.Point(184, 149);
            this.lookUpEditScalingMethod.MaximumSize = new System.Drawing.Size(180, 20);
            this.lookUpEditScalingMethod.MinimumSize = new System.Drawing.Size(180, 20);
            this.lookUpEditScalingMethod.Name = "lookUpEditScalingMethod";
            this.lookUpEditScalingMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditScalingMethod.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "Key", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value")});
            this.lookUpEditScalingMethod.Properties.NullText = "";
            this.lookUpEditScalingMethod.Properties.ShowHeader = false;
            this.lookUpEditScalingMethod.Size = new System.Drawing.Size(180, 20);
            this.lookUpEditScalingMethod.StyleController = layoutControl1;
            this.lookUpEditScalingMethod.TabIndex = 18;
            this.lookUpEditScalingMethod.EditValueChanged += new System.EventHandler(this.lookUpEditScalingMethod_EditValueChanged);
            // 
            // serviceBindingGridtfilter
            // 
            this.serviceBindingGridtfilter.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.serviceBindingGridtfilter.EffectSection = null;
            this.serviceBindingGridtfilter.IsShowScoreLabel = true;
            this.serviceBindingGridtfilter.Location = new System.Drawing.Point(36, 316);
            this.serviceBindingGridtfilter.Name = "serviceBindingGridtfilter";
            this.serviceBindingGridtfilter.Size = new System.Drawing.Size(666, 54);
            this.serviceBindingGridtfilter.TabIndex = 15;
            // 
            // variationEditScale_LCV
            // 
            this.variationEditScale_LCV.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.variationEditScale_LCV.EffectSection = null;
            this.variationEditScale_LCV.Location = new System.Drawing.Point(24, 115);
            this.variationEditScale_LCV.Name = "variationEditScale_LCV";
            this.variationEditScale_LCV.Size = new System.Drawing.Size(690, 267);
            this.variationEditScale_LCV.TabIndex = 14;
            // 
            // staticMemoEdit_ValueRange
            // 
            this.staticMemoEdit_ValueRange.Location = new System.Drawing.Point(12, 31);
            this.staticMemoEdit_ValueRange.Name = "staticMemoEdit_ValueRange";
            this.staticMemoEdit_ValueRange.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.staticMemoEdit_ValueRange.Properties.ReadOnly = true;
            this.staticMemoEdit_ValueRange.Size = new System.Drawing.Size(714, 43);
            this.staticMemoEdit_ValueRange.StyleController = layoutControl1;
            this.staticMemoEdit_ValueRange.TabIndex = 13;
            // 
            // simpleButton_CS
            // 
            this.simpleButton_CS.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnCheck;
            this.simpleButton_CS.Location = new System.Drawing.Point(566, 398);
            this.simpleButton_CS.Name = "simpleButton_CS";
            this.simpleButton_CS.Size = new System.Drawing.Size(160, 24);
            this.simpleButton_CS.StyleController = layoutControl1;
            this.simpleButton_CS.TabIndex = 12;
            this.simpleButton_CS.Text = "Check Scaling and Mapping";
            // 
            // variationEditScale_UCV
            // 
            this.variationEditScale_UCV.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.variationEditScale_UCV.EffectSection = null;
            this.variationEditScale_UCV.Location = new System.Drawing.Point(24, 115);
            this.variationEditScale_UCV.Name = "variationEditScale_UCV";
            this.variationEditScale_UCV.Size = new System.Drawing.Size(690, 267);
            this.variationEditScale_UCV.TabIndex = 10;
            // 
            // serviceBindingGrid
            // 
            this.serviceBindingGrid.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.serviceBindingGrid.EffectSection = null;
            this.serviceBindingGrid.IsShowScoreLabel = true;
            this.serviceBindingGrid.Location = new System.Drawing.Point(36, 173);
            this.serviceBindingGrid.Name = "serviceBindingGrid";
            this.serviceBindingGrid.Size = new System.Drawing.Size(666, 71);
            this.serviceBindingGrid.TabIndex = 9;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem4,
            this.layoutControlItem_ValueRange,
            this.tabbedControlGroup1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(738, 434);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 386);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(554, 28);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.simpleButton_CS;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(554, 386);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(180, 28);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(120, 28);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(164, 28);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem_ValueRange
            // 
            this.layoutControlItem_ValueRange.Control = this.staticMemoEdit_ValueRange;
            this.layoutControlItem_ValueRange.CustomizationFormText = " ";
            this.layoutControlItem_ValueRange.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_ValueRange.MaxSize = new System.Drawing.Size(0, 66);
            this.layoutControlItem_ValueRange.MinSize = new System.Drawing.Size(119, 66);
            this.layoutControlItem_ValueRange.Name = "layoutControlItem_ValueRange";
            this.layoutControlItem_ValueRange.Size = new System.Drawing.Size(718, 66);
            this.layoutControlItem_ValueRange.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_ValueRange.Text = " ";
            this.layoutControlItem_ValueRange.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem_ValueRange.TextSize = new System.Drawing.Size(4, 16);
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 66);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup_STF;
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(718, 320);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup_STF,
            this.layoutControlGroup_UCV,
            this.layoutControlGroup_LCV});
            // 
            // layoutControlGroup_STF
            // 
            this.layoutControlGroup_STF.CustomizationFormText = "Services";
            this.layoutControlGroup_STF.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupServices,
            this.layoutControlGroupTfilter,
            this.emptySpaceItem2,
            this.splitterItem1});
            this.layoutControlGroup_STF.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_STF.Name = "layoutControlGroup_STF";
            this.layoutControlGroup_STF.Size = new System.Drawing.Size(694, 271);
            this.layoutControlGroup_STF.Text = "Services / Treatment Filters";
            // 
            // layoutControlGroupServices
            // 
            this.layoutControlGroupServices.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem1,
            this.layoutControlItemMethodInfo,
            this.emptySpaceItem3});
            this.layoutControlGroupServices.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupServices.Name = "layoutControlGroupServices";
            this.layoutControlGroupServices.Size = new System.Drawing.Size(694, 145);
            this.layoutControlGroupServices.Text = "Services";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lookUpEditScalingMethod;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(340, 24);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(340, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(340, 24);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "Service Scaling Method : ";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(146, 20);
            this.layoutControlItem8.TextToControlDistance = 2;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.serviceBindingGrid;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(670, 75);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItemMethodInfo
            // 
            this.layoutControlItemMethodInfo.Control = this.labelControl1;
            this.layoutControlItemMethodInfo.Location = new System.Drawing.Point(340, 0);
            this.layoutControlItemMethodInfo.Name = "layoutControlItemMethodInfo";
            this.layoutControlItemMethodInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItemMethodInfo.Size = new System.Drawing.Size(283, 24);
            this.layoutControlItemMethodInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMethodInfo.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(623, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(47, 24);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupTfilter
            // 
            this.layoutControlGroupTfilter.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.layoutControlGroupTfilter.Location = new System.Drawing.Point(0, 167);
            this.layoutControlGroupTfilter.Name = "layoutControlGroupTfilter";
            this.layoutControlGroupTfilter.Size = new System.Drawing.Size(694, 104);
            this.layoutControlGroupTfilter.Text = "Treatment Filters";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.serviceBindingGridtfilter;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(670, 58);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 145);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(694, 17);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(0, 162);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(694, 5);
            // 
            // layoutControlGroup_UCV
            // 
            this.layoutControlGroup_UCV.CustomizationFormText = "Unit Cost Variation";
            this.layoutControlGroup_UCV.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup_UCV.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_UCV.Name = "layoutControlGroup_UCV";
            this.layoutControlGroup_UCV.Size = new System.Drawing.Size(694, 271);
            this.layoutControlGroup_UCV.Text = "Unit Cost Variation";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.variationEditScale_UCV;
            this.layoutControlItem2.CustomizationFormText = "Unit Cost Variation";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(694, 271);
            this.layoutControlItem2.Text = "Unit Cost Variation";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlGroup_LCV
            // 
            this.layoutControlGroup_LCV.CustomizationFormText = "Life Cycle Variation";
            this.layoutControlGroup_LCV.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroup_LCV.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_LCV.Name = "layoutControlGroup_LCV";
            this.layoutControlGroup_LCV.Size = new System.Drawing.Size(694, 271);
            this.layoutControlGroup_LCV.Text = "Life Cycle Variation";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.variationEditScale_LCV;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(694, 271);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // DataScalingPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(layoutControl1);
            this.Name = "DataScalingPage";
            this.Size = new System.Drawing.Size(738, 434);
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditScalingMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.staticMemoEdit_ValueRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ValueRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_STF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupServices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMethodInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTfilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_UCV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_LCV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
