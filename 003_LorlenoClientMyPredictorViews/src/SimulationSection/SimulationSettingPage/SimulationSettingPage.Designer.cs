namespace Lorleno.Client.MyPredictor.Views.SimulationSection.SimulationSettingPage
{
    partial class SimulationSettingPage
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SimulationSettingPage));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.pictureEditBasedOn = new DevExpress.XtraEditors.PictureEdit();
            this.toolTipController = new DevExpress.Utils.ToolTipController();
            this.pictureEditBenefit = new DevExpress.XtraEditors.PictureEdit();
            this.memoEditBenefitStrategy = new DevExpress.XtraEditors.MemoEdit();
            this.lookUpEditBenefitStrategy = new DevExpress.XtraEditors.LookUpEdit();
            this.simulationRecordBindingSource = new System.Windows.Forms.BindingSource();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.staticTextEdit3 = new Lorleno.Common.Component.UIControls.StaticTextEdit();
            this.staticTextEdit1 = new Lorleno.Common.Component.UIControls.StaticTextEdit();
            this.staticTextEdit2 = new Lorleno.Common.Component.UIControls.StaticTextEdit();
            this.staticTextEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Description = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEditSimBehaviour = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditOptBehaviour = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditServiceGuid = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.MethodGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.BenefitStrategy = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStrategyMemo = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ServiceGuid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Performance = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_SimulationBehaviour = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_OptimisationBehaviour = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMemoP = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.errorProvider = new Cysalix.Controls.Validation.ErrorManager.ErrorProvider.ErrorProvider();
            this.lookUpEditDegradationStrategy = new DevExpress.XtraEditors.LookUpEdit();
            this.DegradationStrategy = new DevExpress.XtraLayout.LayoutControlItem();
            this.pictureEditDegStrategy = new DevExpress.XtraEditors.PictureEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemToggle = new DevExpress.XtraLayout.LayoutControlItem();
            this.toggleSwitchSurplus = new DevExpress.XtraEditors.ToggleSwitch();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditBasedOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditBenefit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditBenefitStrategy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditBenefitStrategy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simulationRecordBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.staticTextEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.staticTextEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.staticTextEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.staticTextEdit_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditSimBehaviour.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditOptBehaviour.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditServiceGuid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MethodGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BenefitStrategy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStrategyMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ServiceGuid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Performance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SimulationBehaviour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_OptimisationBehaviour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMemoP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDegradationStrategy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegradationStrategy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditDegStrategy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToggle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchSurplus.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.pictureEditDegStrategy);
            this.layoutControl1.Controls.Add(this.lookUpEditDegradationStrategy);
            this.layoutControl1.Controls.Add(this.pictureEditBasedOn);
            this.layoutControl1.Controls.Add(this.pictureEditBenefit);
            this.layoutControl1.Controls.Add(this.memoEditBenefitStrategy);
            this.layoutControl1.Controls.Add(this.lookUpEditBenefitStrategy);
            this.layoutControl1.Controls.Add(this.memoEdit1);
            this.layoutControl1.Controls.Add(this.staticTextEdit3);
            this.layoutControl1.Controls.Add(this.staticTextEdit1);
            this.layoutControl1.Controls.Add(this.staticTextEdit2);
            this.layoutControl1.Controls.Add(this.staticTextEdit_Name);
            this.layoutControl1.Controls.Add(this.textEdit_Description);
            this.layoutControl1.Controls.Add(this.lookUpEditSimBehaviour);
            this.layoutControl1.Controls.Add(this.lookUpEditOptBehaviour);
            this.layoutControl1.Controls.Add(this.lookUpEditServiceGuid);
            this.layoutControl1.Controls.Add(this.toggleSwitchSurplus);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(20, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1064, 139, 505, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(574, 518);
            this.layoutControl1.TabIndex = 8;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // pictureEditBasedOn
            // 
            this.pictureEditBasedOn.EditValue = global::Lorleno.Client.MyPredictor.Properties.Resources.infoImage;
            this.pictureEditBasedOn.Location = new System.Drawing.Point(500, 345);
            this.pictureEditBasedOn.Name = "pictureEditBasedOn";
            this.pictureEditBasedOn.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEditBasedOn.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditBasedOn.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditBasedOn.Size = new System.Drawing.Size(37, 22);
            this.pictureEditBasedOn.StyleController = this.layoutControl1;
            this.pictureEditBasedOn.TabIndex = 23;
            this.pictureEditBasedOn.ToolTipController = this.toolTipController;
            // 
            // toggleSwitchSurplus
            // 
            this.toggleSwitchSurplus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.simulationRecordBindingSource, "RolloverSurplus", true));
            this.toggleSwitchSurplus.Location = new System.Drawing.Point(195, 93);
            this.toggleSwitchSurplus.Name = "toggleSwitchSurplus";
            this.toggleSwitchSurplus.Properties.AllowFocused = false;
            this.toggleSwitchSurplus.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.toggleSwitchSurplus.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchSurplus.Properties.OffText = "No";
            this.toggleSwitchSurplus.Properties.OnText = "Yes";
            this.toggleSwitchSurplus.Size = new System.Drawing.Size(326, 25);
            this.toggleSwitchSurplus.StyleController = this.layoutControl1;
            this.toggleSwitchSurplus.TabIndex = 26;
            // 
            // layoutControlItemToggle
            // 
            this.layoutControlItemToggle.Control = this.toggleSwitchSurplus;
            this.layoutControlItemToggle.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItemToggle.Name = "layoutControlItemToggle";
            this.layoutControlItemToggle.Size = new System.Drawing.Size(495, 31);
            this.layoutControlItemToggle.Text = "Surplus Carry Over (SCO) : ";
            this.layoutControlItemToggle.TextSize = new System.Drawing.Size(160, 16);
            // 
            // toolTipController
            // 
            this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
            // 
            // pictureEditBenefit
            // 
            this.pictureEditBenefit.EditValue = global::Lorleno.Client.MyPredictor.Properties.Resources.infoImage;
            this.pictureEditBenefit.Location = new System.Drawing.Point(500, 319);
            this.pictureEditBenefit.Name = "pictureEditBenefit";
            this.pictureEditBenefit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEditBenefit.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditBenefit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditBenefit.Size = new System.Drawing.Size(37, 22);
            this.pictureEditBenefit.StyleController = this.layoutControl1;
            this.pictureEditBenefit.TabIndex = 22;
            this.pictureEditBenefit.ToolTipController = this.toolTipController;
            // 
            // memoEditBenefitStrategy
            // 
            this.memoEditBenefitStrategy.EditValue = "This settings control how Predictor computes simulation. Hover over on each option to find out more information.";
            this.memoEditBenefitStrategy.Location = new System.Drawing.Point(27, 270);
            this.memoEditBenefitStrategy.Name = "memoEditBenefitStrategy";
            this.memoEditBenefitStrategy.Properties.ReadOnly = true;
            this.memoEditBenefitStrategy.Size = new System.Drawing.Size(520, 19);
            this.memoEditBenefitStrategy.StyleController = this.layoutControl1;
            this.memoEditBenefitStrategy.TabIndex = 20;
            // 
            // lookUpEditBenefitStrategy
            // 
            this.lookUpEditBenefitStrategy.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.simulationRecordBindingSource, "BenefitStrategyOption", true));
            this.lookUpEditBenefitStrategy.Location = new System.Drawing.Point(190, 319);
            this.lookUpEditBenefitStrategy.Name = "lookUpEditBenefitStrategy";
            this.lookUpEditBenefitStrategy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditBenefitStrategy.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value")});
            this.lookUpEditBenefitStrategy.Properties.NullText = "";
            this.lookUpEditBenefitStrategy.Properties.ShowHeader = false;
            this.lookUpEditBenefitStrategy.Size = new System.Drawing.Size(306, 22);
            this.lookUpEditBenefitStrategy.StyleController = this.layoutControl1;
            this.lookUpEditBenefitStrategy.TabIndex = 19;
            this.lookUpEditBenefitStrategy.ToolTipController = this.toolTipController;
            // 
            // simulationRecordBindingSource
            // 
            this.simulationRecordBindingSource.DataSource = typeof(ISimulationSettingPageDs);
            // 
            // memoEdit1
            // 
            this.memoEdit1.EditValue = resources.GetString("memoEdit1.EditValue");
            this.memoEdit1.Location = new System.Drawing.Point(24, 420);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Size = new System.Drawing.Size(526, 16);
            this.memoEdit1.StyleController = this.layoutControl1;
            this.memoEdit1.TabIndex = 18;
            // 
            // staticTextEdit3
            // 
            this.staticTextEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.simulationRecordBindingSource, "StrategyName", true));
            this.staticTextEdit3.Location = new System.Drawing.Point(190, 189);
            this.staticTextEdit3.Name = "staticTextEdit3";
            this.staticTextEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.staticTextEdit3.Properties.ReadOnly = true;
            this.staticTextEdit3.Size = new System.Drawing.Size(357, 20);
            this.staticTextEdit3.StyleController = this.layoutControl1;
            this.staticTextEdit3.TabIndex = 16;
            // 
            // staticTextEdit1
            // 
            this.staticTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.simulationRecordBindingSource, "DataName", true));
            this.staticTextEdit1.Location = new System.Drawing.Point(190, 141);
            this.staticTextEdit1.Name = "staticTextEdit1";
            this.staticTextEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.staticTextEdit1.Properties.ReadOnly = true;
            this.staticTextEdit1.Size = new System.Drawing.Size(357, 20);
            this.staticTextEdit1.StyleController = this.layoutControl1;
            this.staticTextEdit1.TabIndex = 15;
            // 
            // staticTextEdit2
            // 
            this.staticTextEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.simulationRecordBindingSource, "ModelName", true));
            this.staticTextEdit2.Location = new System.Drawing.Point(190, 165);
            this.staticTextEdit2.Name = "staticTextEdit2";
            this.staticTextEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.staticTextEdit2.Properties.ReadOnly = true;
            this.staticTextEdit2.Size = new System.Drawing.Size(357, 20);
            this.staticTextEdit2.StyleController = this.layoutControl1;
            this.staticTextEdit2.TabIndex = 15;
            // 
            // staticTextEdit_Name
            // 
            this.staticTextEdit_Name.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.simulationRecordBindingSource, "SimulationName", true));
            this.staticTextEdit_Name.Location = new System.Drawing.Point(190, 32);
            this.staticTextEdit_Name.Name = "staticTextEdit_Name";
            this.staticTextEdit_Name.Size = new System.Drawing.Size(357, 22);
            this.staticTextEdit_Name.StyleController = this.layoutControl1;
            this.staticTextEdit_Name.TabIndex = 15;
            // 
            // textEdit_Description
            // 
            this.textEdit_Description.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.simulationRecordBindingSource, "Description", true));
            this.textEdit_Description.Location = new System.Drawing.Point(190, 58);
            this.textEdit_Description.Name = "textEdit_Description";
            this.textEdit_Description.Size = new System.Drawing.Size(357, 22);
            this.textEdit_Description.StyleController = this.layoutControl1;
            this.textEdit_Description.TabIndex = 16;
            // 
            // lookUpEditSimBehaviour
            // 
            this.lookUpEditSimBehaviour.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.simulationRecordBindingSource, "SimulationBehaviour", true));
            this.lookUpEditSimBehaviour.Location = new System.Drawing.Point(187, 440);
            this.lookUpEditSimBehaviour.Name = "lookUpEditSimBehaviour";
            this.lookUpEditSimBehaviour.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditSimBehaviour.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value")});
            this.lookUpEditSimBehaviour.Properties.NullText = "";
            this.lookUpEditSimBehaviour.Properties.PopupSizeable = false;
            this.lookUpEditSimBehaviour.Properties.ShowHeader = false;
            this.lookUpEditSimBehaviour.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookUpEditSimBehaviour.Size = new System.Drawing.Size(323, 22);
            this.lookUpEditSimBehaviour.StyleController = this.layoutControl1;
            this.lookUpEditSimBehaviour.TabIndex = 10;
            // 
            // lookUpEditOptBehaviour
            // 
            this.lookUpEditOptBehaviour.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.simulationRecordBindingSource, "OptimisationBehaviour", true));
            this.lookUpEditOptBehaviour.Location = new System.Drawing.Point(187, 462);
            this.lookUpEditOptBehaviour.Name = "lookUpEditOptBehaviour";
            this.lookUpEditOptBehaviour.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditOptBehaviour.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value")});
            this.lookUpEditOptBehaviour.Properties.NullText = "";
            this.lookUpEditOptBehaviour.Properties.PopupSizeable = false;
            this.lookUpEditOptBehaviour.Properties.ShowHeader = false;
            this.lookUpEditOptBehaviour.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookUpEditOptBehaviour.Size = new System.Drawing.Size(323, 22);
            this.lookUpEditOptBehaviour.StyleController = this.layoutControl1;
            this.lookUpEditOptBehaviour.TabIndex = 11;
            // 
            // lookUpEditServiceGuid
            // 
            this.lookUpEditServiceGuid.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.simulationRecordBindingSource, "ServiceGuid", true));
            this.lookUpEditServiceGuid.Location = new System.Drawing.Point(190, 345);
            this.lookUpEditServiceGuid.Name = "lookUpEditServiceGuid";
            this.lookUpEditServiceGuid.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditServiceGuid.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value")});
            this.lookUpEditServiceGuid.Properties.NullText = "";
            this.lookUpEditServiceGuid.Properties.ShowHeader = false;
            this.lookUpEditServiceGuid.Size = new System.Drawing.Size(306, 22);
            this.lookUpEditServiceGuid.StyleController = this.layoutControl1;
            this.lookUpEditServiceGuid.TabIndex = 19;
            this.lookUpEditServiceGuid.ToolTipController = this.toolTipController;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup4,
            this.MethodGroup,
            this.emptySpaceItem3,
            this.Performance});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(574, 518);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = " Components";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem4,
            this.layoutControlItem3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 87);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(554, 129);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 10, 5);
            this.layoutControlGroup2.Text = " Components";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.staticTextEdit3;
            this.layoutControlItem6.CustomizationFormText = "Strategy Name :";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(524, 24);
            this.layoutControlItem6.Text = "Strategy Name :";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(160, 16);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.staticTextEdit2;
            this.layoutControlItem4.CustomizationFormText = "Model Name :";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(524, 24);
            this.layoutControlItem4.Text = "Model Name :";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(160, 16);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.staticTextEdit1;
            this.layoutControlItem3.CustomizationFormText = "Data Name :";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(524, 24);
            this.layoutControlItem3.Text = "Data Name :";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(160, 16);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItemToggle});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(554, 87);
            this.layoutControlGroup4.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 10, 5);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.staticTextEdit_Name;
            this.layoutControlItem5.CustomizationFormText = "Simulation Name :";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(524, 26);
            this.layoutControlItem5.Text = "Simulation Name :";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(160, 16);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textEdit_Description;
            this.layoutControlItem7.CustomizationFormText = "Description :";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(524, 26);
            this.layoutControlItem7.Text = "Description :";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(160, 16);
            // 
            // MethodGroup
            // 
            this.MethodGroup.CustomizationFormText = "Strategy";
            this.MethodGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.BenefitStrategy,
            this.layoutControlItemStrategyMemo,
            this.ServiceGuid,
            this.layoutControlItem2,
            this.layoutControlItem8,
            this.DegradationStrategy,
            this.layoutControlItem1,
            this.emptySpaceItem2});
            this.MethodGroup.Location = new System.Drawing.Point(0, 216);
            this.MethodGroup.Name = "MethodGroup";
            this.MethodGroup.Size = new System.Drawing.Size(554, 158);
            this.MethodGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 10, 5);
            this.MethodGroup.Text = "Benefit Settings";
            // 
            // BenefitStrategy
            // 
            this.BenefitStrategy.Control = this.lookUpEditBenefitStrategy;
            this.BenefitStrategy.CustomizationFormText = "Benefit Method:";
            this.BenefitStrategy.Location = new System.Drawing.Point(0, 49);
            this.BenefitStrategy.Name = "BenefitStrategy";
            this.BenefitStrategy.Size = new System.Drawing.Size(473, 26);
            this.BenefitStrategy.Text = "Benefit Calculation Method :";
            this.BenefitStrategy.TextSize = new System.Drawing.Size(160, 16);
            // 
            // layoutControlItemStrategyMemo
            // 
            this.layoutControlItemStrategyMemo.Control = this.memoEditBenefitStrategy;
            this.layoutControlItemStrategyMemo.CustomizationFormText = "layoutControlItemStrategyMemo";
            this.layoutControlItemStrategyMemo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemStrategyMemo.MaxSize = new System.Drawing.Size(0, 70);
            this.layoutControlItemStrategyMemo.MinSize = new System.Drawing.Size(14, 20);
            this.layoutControlItemStrategyMemo.Name = "layoutControlItemStrategyMemo";
            this.layoutControlItemStrategyMemo.Size = new System.Drawing.Size(524, 23);
            this.layoutControlItemStrategyMemo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemStrategyMemo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemStrategyMemo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemStrategyMemo.TextToControlDistance = 0;
            this.layoutControlItemStrategyMemo.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(514, 23);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 78);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ServiceGuid
            // 
            this.ServiceGuid.Control = this.lookUpEditServiceGuid;
            this.ServiceGuid.CustomizationFormText = "Benefit BasedOn:";
            this.ServiceGuid.Location = new System.Drawing.Point(0, 75);
            this.ServiceGuid.Name = "ServiceGuid";
            this.ServiceGuid.Size = new System.Drawing.Size(473, 26);
            this.ServiceGuid.Text = "Benefit Based On :         ";
            this.ServiceGuid.TextSize = new System.Drawing.Size(160, 16);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.pictureEditBenefit;
            this.layoutControlItem2.Location = new System.Drawing.Point(473, 49);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(41, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.pictureEditBasedOn;
            this.layoutControlItem8.Location = new System.Drawing.Point(473, 75);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(41, 26);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 488);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(554, 10);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Performance
            // 
            this.Performance.CustomizationFormText = "Performance Settings";
            this.Performance.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_SimulationBehaviour,
            this.layoutControlItem_OptimisationBehaviour,
            this.layoutControlItemMemoP,
            this.emptySpaceItem1});
            this.Performance.Location = new System.Drawing.Point(0, 374);
            this.Performance.Name = "Performance";
            this.Performance.Size = new System.Drawing.Size(554, 114);
            this.Performance.Text = "Performance Settings";
            // 
            // layoutControlItem_SimulationBehaviour
            // 
            this.layoutControlItem_SimulationBehaviour.Control = this.lookUpEditSimBehaviour;
            this.layoutControlItem_SimulationBehaviour.CustomizationFormText = "Core Algorithm :";
            this.layoutControlItem_SimulationBehaviour.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem_SimulationBehaviour.MaxSize = new System.Drawing.Size(0, 22);
            this.layoutControlItem_SimulationBehaviour.MinSize = new System.Drawing.Size(165, 22);
            this.layoutControlItem_SimulationBehaviour.Name = "layoutControlItem_SimulationBehaviour";
            this.layoutControlItem_SimulationBehaviour.Size = new System.Drawing.Size(490, 22);
            this.layoutControlItem_SimulationBehaviour.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_SimulationBehaviour.Text = "Simulation Settings : ";
            this.layoutControlItem_SimulationBehaviour.TextSize = new System.Drawing.Size(160, 16);
            // 
            // layoutControlItem_OptimisationBehaviour
            // 
            this.layoutControlItem_OptimisationBehaviour.Control = this.lookUpEditOptBehaviour;
            this.layoutControlItem_OptimisationBehaviour.CustomizationFormText = "Optimisation Behaviour :";
            this.layoutControlItem_OptimisationBehaviour.Location = new System.Drawing.Point(0, 42);
            this.layoutControlItem_OptimisationBehaviour.Name = "layoutControlItem_OptimisationBehaviour";
            this.layoutControlItem_OptimisationBehaviour.Size = new System.Drawing.Size(490, 26);
            this.layoutControlItem_OptimisationBehaviour.Text = "Optimisation Settings :  ";
            this.layoutControlItem_OptimisationBehaviour.TextSize = new System.Drawing.Size(160, 16);
            // 
            // layoutControlItemMemoP
            // 
            this.layoutControlItemMemoP.Control = this.memoEdit1;
            this.layoutControlItemMemoP.CustomizationFormText = "layoutControlItemMemoP";
            this.layoutControlItemMemoP.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemMemoP.MaxSize = new System.Drawing.Size(0, 70);
            this.layoutControlItemMemoP.MinSize = new System.Drawing.Size(14, 20);
            this.layoutControlItemMemoP.Name = "layoutControlItemMemoP";
            this.layoutControlItemMemoP.Size = new System.Drawing.Size(530, 20);
            this.layoutControlItemMemoP.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemMemoP.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMemoP.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(490, 20);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(40, 48);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // lookUpEditDegradationStrategy
            // 
            this.lookUpEditDegradationStrategy.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.simulationRecordBindingSource, "DegradationStrategyOption", true));
            this.lookUpEditDegradationStrategy.Location = new System.Drawing.Point(190, 293);
            this.lookUpEditDegradationStrategy.Name = "lookUpEditDegradationStrategy";
            this.lookUpEditDegradationStrategy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditDegradationStrategy.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value")});
            this.lookUpEditDegradationStrategy.Properties.NullText = "";
            this.lookUpEditDegradationStrategy.Properties.ShowHeader = false;
            this.lookUpEditDegradationStrategy.Size = new System.Drawing.Size(306, 22);
            this.lookUpEditDegradationStrategy.StyleController = this.layoutControl1;
            this.lookUpEditDegradationStrategy.TabIndex = 24;
            this.lookUpEditDegradationStrategy.ToolTipController = this.toolTipController;
            this.lookUpEditDegradationStrategy.Enabled = false;
            // 
            // DegradationStrategy
            // 
            this.DegradationStrategy.Control = this.lookUpEditDegradationStrategy;
            this.DegradationStrategy.Location = new System.Drawing.Point(0, 23);
            this.DegradationStrategy.Name = "DegradationStrategy";
            this.DegradationStrategy.Size = new System.Drawing.Size(473, 26);
            this.DegradationStrategy.Text = "Degradation Strategy :";
            this.DegradationStrategy.TextSize = new System.Drawing.Size(160, 16);
            // 
            // pictureEditDegStrategy
            // 
            this.pictureEditDegStrategy.EditValue = global::Lorleno.Client.MyPredictor.Properties.Resources.infoImage;
            this.pictureEditDegStrategy.Location = new System.Drawing.Point(500, 293);
            this.pictureEditDegStrategy.Name = "pictureEditDegStrategy";
            this.pictureEditDegStrategy.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEditDegStrategy.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditDegStrategy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditDegStrategy.Size = new System.Drawing.Size(37, 22);
            this.pictureEditDegStrategy.StyleController = this.layoutControl1;
            this.pictureEditDegStrategy.TabIndex = 25;
            this.pictureEditDegStrategy.ToolTipController = this.toolTipController;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.pictureEditDegStrategy;
            this.layoutControlItem1.Location = new System.Drawing.Point(473, 23);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(41, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // SimulationSettingPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.layoutControl1);
            this.Name = "SimulationSettingPage";
            this.Padding = new System.Windows.Forms.Padding(20, 20, 0, 0);
            this.Size = new System.Drawing.Size(594, 538);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditBasedOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditBenefit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditBenefitStrategy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditBenefitStrategy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simulationRecordBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.staticTextEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.staticTextEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.staticTextEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.staticTextEdit_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditSimBehaviour.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditOptBehaviour.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditServiceGuid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MethodGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BenefitStrategy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStrategyMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ServiceGuid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Performance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SimulationBehaviour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_OptimisationBehaviour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMemoP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDegradationStrategy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegradationStrategy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditDegStrategy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToggle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchSurplus.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource simulationRecordBindingSource;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_SimulationBehaviour;
        private DevExpress.XtraEditors.TextEdit staticTextEdit_Name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private Cysalix.Controls.Validation.ErrorManager.ErrorProvider.ErrorProvider errorProvider;
        private Lorleno.Common.Component.UIControls.StaticTextEdit staticTextEdit3;
        private Lorleno.Common.Component.UIControls.StaticTextEdit staticTextEdit1;
        private Lorleno.Common.Component.UIControls.StaticTextEdit staticTextEdit2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.TextEdit textEdit_Description;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_OptimisationBehaviour;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMemoP;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditSimBehaviour;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditOptBehaviour;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditBenefitStrategy;
        private DevExpress.XtraLayout.LayoutControlGroup Performance;
        private DevExpress.XtraLayout.LayoutControlGroup MethodGroup;
        private DevExpress.XtraLayout.LayoutControlItem BenefitStrategy;
        private DevExpress.XtraEditors.MemoEdit memoEditBenefitStrategy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStrategyMemo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditServiceGuid;
        private DevExpress.XtraLayout.LayoutControlItem ServiceGuid;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraEditors.PictureEdit pictureEditBenefit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.PictureEdit pictureEditBasedOn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.PictureEdit pictureEditDegStrategy;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditDegradationStrategy;
        private DevExpress.XtraLayout.LayoutControlItem DegradationStrategy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemToggle;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchSurplus;
    }
}
