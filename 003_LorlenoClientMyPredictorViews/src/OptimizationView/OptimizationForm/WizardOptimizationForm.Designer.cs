#region using

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraWizard;
using DevExpress.Xpo;
using DevExpress.Utils.Menu;


#endregion

namespace Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationForm
{
	partial class WizardOptimizationForm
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
			if (disposing && (_presenter != null))
			{
				_presenter.Dispose();
			}
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			
			base.Dispose(disposing);
		}

		#region Component Designer generated code
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.toolTipController = new DevExpress.Utils.ToolTipController();
            this.colRoot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colThresholdScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wizardControl_Optimization = new DevExpress.XtraWizard.WizardControl();
            this.wizardPage_Budget = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.yearlyBudget = new Wizard.YearlyBudget(false);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.wizardPage_ServiceView = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.serviceView = new Wizard.ServiceView(true);
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.wizardPage_ServiceCriteria = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButton_Remove = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControl_SoftConstrains = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colServices = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEdit_Services = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colHas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEdit_ScoreType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colOf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScoreVal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit_ScoreVal = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYears = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEdit_Years = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.LookUpEdit_ScoreValue = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.wizardPage_Preset = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.preset1 = new Wizard.Preset();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.wizardPage_Result = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.optimizationResultForm1 = new OptimizationResultForm.OptimizationResultForm();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ValidateControlConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl_Optimization)).BeginInit();
            this.wizardControl_Optimization.SuspendLayout();
            this.wizardPage_Budget.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.wizardPage_ServiceView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.wizardPage_ServiceCriteria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_SoftConstrains)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEdit_Services)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEdit_ScoreType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_ScoreVal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEdit_Years)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEdit_ScoreValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.wizardPage_Preset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            this.wizardPage_Result.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValidateControlConvertedLayout)).BeginInit();
            this.ValidateControlConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colRoot
            // 
            this.colRoot.FieldName = "Root";
            this.colRoot.Name = "colRoot";
            this.colRoot.OptionsColumn.ReadOnly = true;
            this.colRoot.Visible = true;
            this.colRoot.VisibleIndex = 0;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            // 
            // colThresholdScore
            // 
            this.colThresholdScore.FieldName = "ThresholdScore";
            this.colThresholdScore.Name = "colThresholdScore";
            this.colThresholdScore.Visible = true;
            this.colThresholdScore.VisibleIndex = 5;
            // 
            // wizardControl_Optimization
            // 
            this.wizardControl_Optimization.Controls.Add(this.wizardPage_Budget);
            this.wizardControl_Optimization.Controls.Add(this.wizardPage_ServiceView);
            this.wizardControl_Optimization.Controls.Add(this.wizardPage_ServiceCriteria);
            this.wizardControl_Optimization.Controls.Add(this.wizardPage_Preset);
            this.wizardControl_Optimization.Controls.Add(this.wizardPage_Result);
            this.wizardControl_Optimization.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl_Optimization.Location = new System.Drawing.Point(12, 12);
            this.wizardControl_Optimization.Name = "wizardControl_Optimization";
            this.wizardControl_Optimization.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.wizardPage_Preset,
            this.wizardPage_Budget,
            this.wizardPage_ServiceCriteria,
            this.wizardPage_ServiceView,
            this.wizardPage_Result});
            this.wizardControl_Optimization.Size = new System.Drawing.Size(518, 463);
            this.wizardControl_Optimization.Text = "";
            this.wizardControl_Optimization.UseCancelButton = false;
            this.wizardControl_Optimization.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl_Optimization_SelectedPageChanging);
            // 
            // wizardPage_Budget
            // 
            this.wizardPage_Budget.Controls.Add(this.layoutControl1);
            this.wizardPage_Budget.DescriptionText = "Optimisation Engine attempts to achieve the Desired Service Level using budget up" +
    " to the following Maximum Budget.";
            this.wizardPage_Budget.Name = "wizardPage_Budget";
            this.wizardPage_Budget.Size = new System.Drawing.Size(486, 318);
            this.wizardPage_Budget.Text = "Maximum Budget";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.yearlyBudget);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup2;
            this.layoutControl1.Size = new System.Drawing.Size(486, 318);
            this.layoutControl1.TabIndex = 7;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // yearlyBudget
            // 
            this.yearlyBudget.BindingSource_YearlyBudget = null;
            this.yearlyBudget.Location = new System.Drawing.Point(2, 2);
            this.yearlyBudget.Name = "yearlyBudget";
            this.yearlyBudget.Size = new System.Drawing.Size(482, 314);
            this.yearlyBudget.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(486, 318);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.yearlyBudget;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(486, 318);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // wizardPage_ServiceView
            // 
            this.wizardPage_ServiceView.Controls.Add(this.layoutControl2);
            this.wizardPage_ServiceView.DescriptionText = "This screen shows the transformed Desired Service Level from previous step.";
            this.wizardPage_ServiceView.Name = "wizardPage_ServiceView";
            this.wizardPage_ServiceView.Size = new System.Drawing.Size(486, 318);
            this.wizardPage_ServiceView.Text = "Desired Service Level";
            this.wizardPage_ServiceView.Enter += new System.EventHandler(this.wizardPage3_Enter);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.serviceView);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup3;
            this.layoutControl2.Size = new System.Drawing.Size(486, 318);
            this.layoutControl2.TabIndex = 6;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // serviceView
            // 
            this.serviceView.BindingSource_DesiredService = null;
            this.serviceView.Location = new System.Drawing.Point(0, 0);
            this.serviceView.Name = "serviceView";
            this.serviceView.Size = new System.Drawing.Size(486, 318);
            this.serviceView.TabIndex = 4;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(486, 318);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.serviceView;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem3.Size = new System.Drawing.Size(486, 318);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // wizardPage_ServiceCriteria
            // 
            this.wizardPage_ServiceCriteria.Controls.Add(this.layoutControl3);
            this.wizardPage_ServiceCriteria.DescriptionText = "Please specify Desired Service Level for Optimisation Engine. These objectives ar" +
    "e listed in declarative style.";
            this.wizardPage_ServiceCriteria.Name = "wizardPage_ServiceCriteria";
            this.wizardPage_ServiceCriteria.Size = new System.Drawing.Size(486, 318);
            this.wizardPage_ServiceCriteria.Text = "Desired Service Level";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.layoutControl4);
            this.layoutControl3.Controls.Add(this.gridControl_SoftConstrains);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(867, 202, 250, 350);
            this.layoutControl3.Root = this.layoutControlGroup4;
            this.layoutControl3.Size = new System.Drawing.Size(486, 318);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.simpleButton_Remove);
            this.layoutControl4.Controls.Add(this.simpleButtonAdd);
            this.layoutControl4.Location = new System.Drawing.Point(2, 2);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(161, 227, 250, 350);
            this.layoutControl4.Root = this.Root;
            this.layoutControl4.Size = new System.Drawing.Size(482, 26);
            this.layoutControl4.TabIndex = 5;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // simpleButton_Remove
            // 
            this.simpleButton_Remove.Location = new System.Drawing.Point(460, 2);
            this.simpleButton_Remove.Name = "simpleButton_Remove";
            this.simpleButton_Remove.Size = new System.Drawing.Size(20, 22);
            this.simpleButton_Remove.StyleController = this.layoutControl4;
            this.simpleButton_Remove.TabIndex = 5;
            this.simpleButton_Remove.Text = "-";
            this.simpleButton_Remove.Click += new System.EventHandler(this.simpleButton_Remove_Click);
            // 
            // simpleButtonAdd
            // 
            this.simpleButtonAdd.Location = new System.Drawing.Point(436, 2);
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Size = new System.Drawing.Size(20, 22);
            this.simpleButtonAdd.StyleController = this.layoutControl4;
            this.simpleButtonAdd.TabIndex = 4;
            this.simpleButtonAdd.Text = "+";
            this.simpleButtonAdd.Click += new System.EventHandler(this.simpleButtonAdd_Click);
            // 
            // Root
            // 
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.emptySpaceItem2,
            this.layoutControlItem7});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(482, 26);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.simpleButtonAdd;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(434, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(24, 26);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(434, 26);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.simpleButton_Remove;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(458, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(24, 26);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // gridControl_SoftConstrains
            // 
            this.gridControl_SoftConstrains.Location = new System.Drawing.Point(2, 32);
            this.gridControl_SoftConstrains.MainView = this.gridView2;
            this.gridControl_SoftConstrains.Name = "gridControl_SoftConstrains";
            this.gridControl_SoftConstrains.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.LookUpEdit_Services,
            this.LookUpEdit_ScoreType,
            this.LookUpEdit_ScoreValue,
            this.LookUpEdit_Years,
            this.repositoryItemComboBox1,
            this.repositoryItemTextEdit_ScoreVal});
            this.gridControl_SoftConstrains.Size = new System.Drawing.Size(482, 284);
            this.gridControl_SoftConstrains.TabIndex = 4;
            this.gridControl_SoftConstrains.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colServices,
            this.colHas,
            this.colScore,
            this.colOf,
            this.colScoreVal,
            this.colIn,
            this.colYears});
            this.gridView2.GridControl = this.gridControl_SoftConstrains;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView2.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView2_CustomUnboundColumnData);
            // 
            // colServices
            // 
            this.colServices.Caption = "Service Criteria";
            this.colServices.ColumnEdit = this.LookUpEdit_Services;
            this.colServices.FieldName = "colServices";
            this.colServices.MinWidth = 150;
            this.colServices.Name = "colServices";
            this.colServices.Visible = true;
            this.colServices.VisibleIndex = 0;
            this.colServices.Width = 150;
            // 
            // LookUpEdit_Services
            // 
            this.LookUpEdit_Services.AutoHeight = false;
            this.LookUpEdit_Services.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEdit_Services.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Services", "Services")});
            this.LookUpEdit_Services.DisplayMember = "Services";
            this.LookUpEdit_Services.Name = "LookUpEdit_Services";
            this.LookUpEdit_Services.NullText = "";
            this.LookUpEdit_Services.ShowHeader = false;
            // 
            // colHas
            // 
            this.colHas.Caption = " ";
            this.colHas.FieldName = "colHas";
            this.colHas.MinWidth = 50;
            this.colHas.Name = "colHas";
            this.colHas.OptionsColumn.AllowEdit = false;
            this.colHas.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colHas.Visible = true;
            this.colHas.VisibleIndex = 1;
            this.colHas.Width = 50;
            // 
            // colScore
            // 
            this.colScore.Caption = "State Constraint";
            this.colScore.ColumnEdit = this.LookUpEdit_ScoreType;
            this.colScore.FieldName = "colScore";
            this.colScore.MinWidth = 100;
            this.colScore.Name = "colScore";
            this.colScore.Visible = true;
            this.colScore.VisibleIndex = 2;
            this.colScore.Width = 100;
            // 
            // LookUpEdit_ScoreType
            // 
            this.LookUpEdit_ScoreType.AutoHeight = false;
            this.LookUpEdit_ScoreType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEdit_ScoreType.Name = "LookUpEdit_ScoreType";
            this.LookUpEdit_ScoreType.ShowHeader = false;
            // 
            // colOf
            // 
            this.colOf.Caption = " ";
            this.colOf.FieldName = "colOf";
            this.colOf.MinWidth = 50;
            this.colOf.Name = "colOf";
            this.colOf.OptionsColumn.AllowEdit = false;
            this.colOf.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colOf.Visible = true;
            this.colOf.VisibleIndex = 3;
            this.colOf.Width = 50;
            // 
            // colScoreVal
            // 
            this.colScoreVal.Caption = "State";
            this.colScoreVal.ColumnEdit = this.repositoryItemTextEdit_ScoreVal;
            this.colScoreVal.FieldName = "colScoreVal";
            this.colScoreVal.MinWidth = 50;
            this.colScoreVal.Name = "colScoreVal";
            this.colScoreVal.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colScoreVal.Visible = true;
            this.colScoreVal.VisibleIndex = 4;
            this.colScoreVal.Width = 50;
            // 
            // repositoryItemTextEdit_ScoreVal
            // 
            this.repositoryItemTextEdit_ScoreVal.AutoHeight = false;
            this.repositoryItemTextEdit_ScoreVal.Name = "repositoryItemTextEdit_ScoreVal";
            // 
            // colIn
            // 
            this.colIn.Caption = " ";
            this.colIn.FieldName = "colIn";
            this.colIn.MinWidth = 50;
            this.colIn.Name = "colIn";
            this.colIn.OptionsColumn.AllowEdit = false;
            this.colIn.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colIn.Visible = true;
            this.colIn.VisibleIndex = 5;
            this.colIn.Width = 50;
            // 
            // colYears
            // 
            this.colYears.Caption = "Year";
            this.colYears.ColumnEdit = this.LookUpEdit_Years;
            this.colYears.FieldName = "colYears";
            this.colYears.MinWidth = 50;
            this.colYears.Name = "colYears";
            this.colYears.Visible = true;
            this.colYears.VisibleIndex = 6;
            this.colYears.Width = 50;
            // 
            // LookUpEdit_Years
            // 
            this.LookUpEdit_Years.AutoHeight = false;
            this.LookUpEdit_Years.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEdit_Years.Name = "LookUpEdit_Years";
            this.LookUpEdit_Years.ShowHeader = false;
            // 
            // LookUpEdit_ScoreValue
            // 
            this.LookUpEdit_ScoreValue.AutoHeight = false;
            this.LookUpEdit_ScoreValue.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEdit_ScoreValue.Name = "LookUpEdit_ScoreValue";
            this.LookUpEdit_ScoreValue.ShowHeader = false;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(486, 318);
            this.layoutControlGroup4.Text = "layoutControlGroup4";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gridControl_SoftConstrains;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(486, 288);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.layoutControl4;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(486, 30);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // wizardPage_Preset
            // 
            this.wizardPage_Preset.Controls.Add(this.layoutControl5);
            this.wizardPage_Preset.DescriptionText = "Please select a new preset or an existing preset to start Optimisation Wizard.";
            this.wizardPage_Preset.Name = "wizardPage_Preset";
            this.wizardPage_Preset.Size = new System.Drawing.Size(486, 318);
            this.wizardPage_Preset.Text = "Preset Selection";
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.preset1);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup5;
            this.layoutControl5.Size = new System.Drawing.Size(486, 318);
            this.layoutControl5.TabIndex = 0;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // preset1
            // 
            this.preset1.BindingSource_Presets = null;
            this.preset1.Location = new System.Drawing.Point(0, 0);
            this.preset1.Name = "preset1";
            this.preset1.Size = new System.Drawing.Size(486, 318);
            this.preset1.TabIndex = 4;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup5.Size = new System.Drawing.Size(486, 318);
            this.layoutControlGroup5.Text = "layoutControlGroup5";
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.preset1;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem8.Size = new System.Drawing.Size(486, 318);
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // wizardPage_Result
            // 
            this.wizardPage_Result.Controls.Add(this.layoutControl6);
            this.wizardPage_Result.DescriptionText = "This screen shows the suggested budget allocation from Optimisation Engine. Any S" +
    "ervice Criteria do not meet the Desired Service Level are marked as red.";
            this.wizardPage_Result.Name = "wizardPage_Result";
            this.wizardPage_Result.Size = new System.Drawing.Size(486, 318);
            this.wizardPage_Result.Text = "Budget Allocation";
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add(this.optimizationResultForm1);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Location = new System.Drawing.Point(0, 0);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(874, 202, 250, 350);
            this.layoutControl6.Root = this.layoutControlGroup6;
            this.layoutControl6.Size = new System.Drawing.Size(486, 318);
            this.layoutControl6.TabIndex = 0;
            this.layoutControl6.Text = "layoutControl6";
            // 
            // optimizationResultForm1
            // 
            this.optimizationResultForm1.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.optimizationResultForm1.Location = new System.Drawing.Point(12, 12);
            this.optimizationResultForm1.Name = "optimizationResultForm1";
            this.optimizationResultForm1.Size = new System.Drawing.Size(462, 294);
            this.optimizationResultForm1.TabIndex = 4;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(486, 318);
            this.layoutControlGroup6.Text = "layoutControlGroup6";
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.optimizationResultForm1;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(466, 298);
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // ValidateControlConvertedLayout
            // 
            this.ValidateControlConvertedLayout.Controls.Add(this.wizardControl_Optimization);
            this.ValidateControlConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ValidateControlConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.ValidateControlConvertedLayout.Name = "ValidateControlConvertedLayout";
            this.ValidateControlConvertedLayout.Root = this.layoutControlGroup1;
            this.ValidateControlConvertedLayout.Size = new System.Drawing.Size(542, 487);
            this.ValidateControlConvertedLayout.TabIndex = 1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(542, 487);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.wizardControl_Optimization;
            this.layoutControlItem1.CustomizationFormText = "wizardControl1item";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "wizardControl1item";
            this.layoutControlItem1.Size = new System.Drawing.Size(522, 467);
            this.layoutControlItem1.Text = "wizardControl1item";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 26);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(445, 10);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // WizardOptimizationForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.ValidateControlConvertedLayout);
            this.Name = "WizardOptimizationForm";
            this.Size = new System.Drawing.Size(542, 487);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl_Optimization)).EndInit();
            this.wizardControl_Optimization.ResumeLayout(false);
            this.wizardPage_Budget.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.wizardPage_ServiceView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.wizardPage_ServiceCriteria.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_SoftConstrains)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEdit_Services)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEdit_ScoreType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_ScoreVal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEdit_Years)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEdit_ScoreValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.wizardPage_Preset.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            this.wizardPage_Result.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValidateControlConvertedLayout)).EndInit();
            this.ValidateControlConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
		private DevExpress.XtraGrid.Columns.GridColumn colRoot;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.Utils.ToolTipController toolTipController;
		private DevExpress.XtraGrid.Columns.GridColumn colThresholdScore;
        private DevExpress.XtraWizard.WizardControl wizardControl_Optimization;
        private DevExpress.XtraWizard.WizardPage wizardPage_Budget;
        private DevExpress.XtraWizard.WizardPage wizardPage_ServiceView;
        private DevExpress.XtraLayout.LayoutControl ValidateControlConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraWizard.WizardPage wizardPage_ServiceCriteria;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.GridControl gridControl_SoftConstrains;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colServices;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEdit_Services;
        private DevExpress.XtraGrid.Columns.GridColumn colHas;
        private DevExpress.XtraGrid.Columns.GridColumn colScore;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEdit_ScoreType;
        private DevExpress.XtraGrid.Columns.GridColumn colOf;
        private DevExpress.XtraGrid.Columns.GridColumn colScoreVal;
        private DevExpress.XtraGrid.Columns.GridColumn colIn;
        private DevExpress.XtraGrid.Columns.GridColumn colYears;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEdit_Years;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEdit_ScoreValue;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Remove;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_ScoreVal;
        private Wizard.YearlyBudget yearlyBudget;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private Wizard.ServiceView serviceView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraWizard.WizardPage wizardPage_Preset;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private Wizard.Preset preset1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraWizard.WizardPage wizardPage_Result;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private OptimizationResultForm.OptimizationResultForm optimizationResultForm1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;

	}
}
