namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.ImportWizard.Mapping
{
    partial class TreatmentEffectMapping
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
            if (disposing && components != null)
            {
                components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControlSC = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTF = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditUCV = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditLCV = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridControlPost_TF = new DevExpress.XtraGrid.GridControl();
            this.treatmentFilterPostEffMappingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceEffectRecord = new System.Windows.Forms.BindingSource(this.components);
            this.gridView_P_TF = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Post_TF_Col = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Post_TF_ColName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox_P_TF = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridControlSEffect = new DevExpress.XtraGrid.GridControl();
            this.serviceEffectMappingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView_Ef_SC = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Ef_Sc_Col = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Ef_SC_ColName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox_E_SC = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.P_SC_ColName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.comboBoxEditTreatment = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupRequired = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemTreatment = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupOptional = new DevExpress.XtraLayout.LayoutControlGroup();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlGroupSC = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemSEffect = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupTF = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemPTF = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemLCV = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUCV = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItemLabelTF = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemLabelSC = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditUCV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLCV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPost_TF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treatmentFilterPostEffMappingsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEffectRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_P_TF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_P_TF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSEffect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serviceEffectMappingsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Ef_SC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_E_SC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTreatment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRequired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTreatment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOptional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSEffect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPTF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLCV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUCV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLabelTF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLabelSC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.labelControlSC);
            this.layoutControl1.Controls.Add(this.labelControlTF);
            this.layoutControl1.Controls.Add(this.comboBoxEditUCV);
            this.layoutControl1.Controls.Add(this.comboBoxEditLCV);
            this.layoutControl1.Controls.Add(this.gridControlPost_TF);
            this.layoutControl1.Controls.Add(this.gridControlSEffect);
            this.layoutControl1.Controls.Add(this.comboBoxEditTreatment);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-834, 146, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(834, 798);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // labelControlSC
            // 
            this.labelControlSC.Appearance.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.Info_16x16;
            this.labelControlSC.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlSC.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlSC.Location = new System.Drawing.Point(31, 135);
            this.labelControlSC.Name = "labelControlSC";
            this.labelControlSC.Size = new System.Drawing.Size(729, 24);
            this.labelControlSC.StyleController = this.layoutControl1;
            this.labelControlSC.TabIndex = 13;
            this.labelControlSC.Text = "Lorem ipsum dolor sit amet, consectetur adipiscing elit, sed do eiusmod tempor in" +
    "cididunt ut labore et dolore magna aliqua.";
            // 
            // labelControlTF
            // 
            this.labelControlTF.Appearance.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.Info_16x16;
            this.labelControlTF.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlTF.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlTF.Location = new System.Drawing.Point(46, 450);
            this.labelControlTF.Name = "labelControlTF";
            this.labelControlTF.Size = new System.Drawing.Size(391, 24);
            this.labelControlTF.StyleController = this.layoutControl1;
            this.labelControlTF.TabIndex = 12;
            this.labelControlTF.Text = "Lorem ipsum dolor sit am";
            // 
            // comboBoxEditUCV
            // 
            this.comboBoxEditUCV.Location = new System.Drawing.Point(476, 556);
            this.comboBoxEditUCV.Name = "comboBoxEditUCV";
            this.comboBoxEditUCV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditUCV.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditUCV.Size = new System.Drawing.Size(297, 22);
            this.comboBoxEditUCV.StyleController = this.layoutControl1;
            this.comboBoxEditUCV.TabIndex = 10;
            // 
            // comboBoxEditLCV
            // 
            this.comboBoxEditLCV.Location = new System.Drawing.Point(476, 508);
            this.comboBoxEditLCV.Name = "comboBoxEditLCV";
            this.comboBoxEditLCV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditLCV.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditLCV.Size = new System.Drawing.Size(297, 22);
            this.comboBoxEditLCV.StyleController = this.layoutControl1;
            this.comboBoxEditLCV.TabIndex = 9;
            // 
            // gridControlPost_TF
            // 
            this.gridControlPost_TF.DataSource = this.treatmentFilterPostEffMappingsBindingSource;
            this.gridControlPost_TF.Location = new System.Drawing.Point(46, 480);
            this.gridControlPost_TF.MainView = this.gridView_P_TF;
            this.gridControlPost_TF.Name = "gridControlPost_TF";
            this.gridControlPost_TF.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox_P_TF});
            this.gridControlPost_TF.Size = new System.Drawing.Size(403, 272);
            this.gridControlPost_TF.TabIndex = 7;
            this.gridControlPost_TF.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_P_TF});
            // 
            // treatmentFilterPostEffMappingsBindingSource
            // 
            this.treatmentFilterPostEffMappingsBindingSource.DataMember = "TreatmentFilterPostEffMappings";
            this.treatmentFilterPostEffMappingsBindingSource.DataSource = this.bindingSourceEffectRecord;
            // 
            // bindingSourceEffectRecord
            // 
            this.bindingSourceEffectRecord.DataSource = typeof(Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.ImportWizard.Mapping.TreatmentEffectMappingModel);
            // 
            // gridView_P_TF
            // 
            this.gridView_P_TF.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Post_TF_Col,
            this.Post_TF_ColName});
            this.gridView_P_TF.GridControl = this.gridControlPost_TF;
            this.gridView_P_TF.Name = "gridView_P_TF";
            this.gridView_P_TF.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_P_TF.OptionsCustomization.AllowFilter = false;
            this.gridView_P_TF.OptionsCustomization.AllowGroup = false;
            this.gridView_P_TF.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView_P_TF.OptionsCustomization.AllowSort = false;
            // 
            // Post_TF_Col
            // 
            this.Post_TF_Col.Caption = "Treatment Filter";
            this.Post_TF_Col.FieldName = "Name";
            this.Post_TF_Col.Name = "Post_TF_Col";
            this.Post_TF_Col.OptionsColumn.ReadOnly = true;
            this.Post_TF_Col.Visible = true;
            this.Post_TF_Col.VisibleIndex = 0;
            // 
            // Post_TF_ColName
            // 
            this.Post_TF_ColName.Caption = "Post Effect";
            this.Post_TF_ColName.ColumnEdit = this.repositoryItemComboBox_P_TF;
            this.Post_TF_ColName.FieldName = "MappedValue";
            this.Post_TF_ColName.Name = "Post_TF_ColName";
            this.Post_TF_ColName.Visible = true;
            this.Post_TF_ColName.VisibleIndex = 1;
            // 
            // repositoryItemComboBox_P_TF
            // 
            this.repositoryItemComboBox_P_TF.AutoHeight = false;
            this.repositoryItemComboBox_P_TF.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox_P_TF.Name = "repositoryItemComboBox_P_TF";
            this.repositoryItemComboBox_P_TF.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gridControlSEffect
            // 
            this.gridControlSEffect.DataSource = this.serviceEffectMappingsBindingSource;
            this.gridControlSEffect.Location = new System.Drawing.Point(46, 180);
            this.gridControlSEffect.MainView = this.gridView_Ef_SC;
            this.gridControlSEffect.Name = "gridControlSEffect";
            this.gridControlSEffect.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox_E_SC});
            this.gridControlSEffect.Size = new System.Drawing.Size(742, 228);
            this.gridControlSEffect.TabIndex = 5;
            this.gridControlSEffect.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Ef_SC});
            // 
            // serviceEffectMappingsBindingSource
            // 
            this.serviceEffectMappingsBindingSource.DataMember = "ServiceEffectMappings";
            this.serviceEffectMappingsBindingSource.DataSource = this.bindingSourceEffectRecord;
            // 
            // gridView_Ef_SC
            // 
            this.gridView_Ef_SC.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Ef_Sc_Col,
            this.Ef_SC_ColName,
            this.P_SC_ColName});
            this.gridView_Ef_SC.GridControl = this.gridControlSEffect;
            this.gridView_Ef_SC.Name = "gridView_Ef_SC";
            this.gridView_Ef_SC.OptionsCustomization.AllowFilter = false;
            this.gridView_Ef_SC.OptionsCustomization.AllowGroup = false;
            this.gridView_Ef_SC.OptionsCustomization.AllowSort = false;
            // 
            // Ef_Sc_Col
            // 
            this.Ef_Sc_Col.Caption = "Service Criteria";
            this.Ef_Sc_Col.FieldName = "Name";
            this.Ef_Sc_Col.Name = "Ef_Sc_Col";
            this.Ef_Sc_Col.OptionsColumn.ReadOnly = true;
            this.Ef_Sc_Col.Visible = true;
            this.Ef_Sc_Col.VisibleIndex = 0;
            // 
            // Ef_SC_ColName
            // 
            this.Ef_SC_ColName.Caption = "Effect Triggers and Method";
            this.Ef_SC_ColName.ColumnEdit = this.repositoryItemComboBox_E_SC;
            this.Ef_SC_ColName.FieldName = "MappedValue";
            this.Ef_SC_ColName.Name = "Ef_SC_ColName";
            this.Ef_SC_ColName.Visible = true;
            this.Ef_SC_ColName.VisibleIndex = 1;
            // 
            // repositoryItemComboBox_E_SC
            // 
            this.repositoryItemComboBox_E_SC.AutoHeight = false;
            this.repositoryItemComboBox_E_SC.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox_E_SC.Name = "repositoryItemComboBox_E_SC";
            this.repositoryItemComboBox_E_SC.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // P_SC_ColName
            // 
            this.P_SC_ColName.Caption = "Post Effect Degradation Profile";
            this.P_SC_ColName.ColumnEdit = this.repositoryItemComboBox_E_SC;
            this.P_SC_ColName.FieldName = "MappedValue2";
            this.P_SC_ColName.Name = "P_SC_ColName";
            this.P_SC_ColName.Visible = true;
            this.P_SC_ColName.VisibleIndex = 2;
            // 
            // comboBoxEditTreatment
            // 
            this.comboBoxEditTreatment.Location = new System.Drawing.Point(153, 54);
            this.comboBoxEditTreatment.Name = "comboBoxEditTreatment";
            this.comboBoxEditTreatment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditTreatment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditTreatment.Size = new System.Drawing.Size(318, 22);
            this.comboBoxEditTreatment.StyleController = this.layoutControl1;
            this.comboBoxEditTreatment.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupRequired,
            this.layoutControlGroupOptional});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup1.Size = new System.Drawing.Size(834, 798);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroupRequired
            // 
            this.layoutControlGroupRequired.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTreatment,
            this.emptySpaceItem2});
            this.layoutControlGroupRequired.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupRequired.Name = "layoutControlGroupRequired";
            this.layoutControlGroupRequired.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroupRequired.Size = new System.Drawing.Size(808, 81);
            this.layoutControlGroupRequired.Text = "Required Mappings";
            // 
            // layoutControlItemTreatment
            // 
            this.layoutControlItemTreatment.Control = this.comboBoxEditTreatment;
            this.layoutControlItemTreatment.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTreatment.Name = "layoutControlItemTreatment";
            this.layoutControlItemTreatment.Size = new System.Drawing.Size(446, 28);
            this.layoutControlItemTreatment.Text = "Treatment :";
            this.layoutControlItemTreatment.TextSize = new System.Drawing.Size(118, 16);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(446, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(332, 28);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupOptional
            // 
            this.layoutControlGroupOptional.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.splitterItem1,
            this.layoutControlGroupSC,
            this.layoutControlGroupTF,
            this.layoutControlItemLabelSC,
            this.emptySpaceItem3});
            this.layoutControlGroupOptional.Location = new System.Drawing.Point(0, 81);
            this.layoutControlGroupOptional.Name = "layoutControlGroupOptional";
            this.layoutControlGroupOptional.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroupOptional.Size = new System.Drawing.Size(808, 691);
            this.layoutControlGroupOptional.Text = "Optional Mappings";
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(0, 294);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(778, 6);
            // 
            // layoutControlGroupSC
            // 
            this.layoutControlGroupSC.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSEffect});
            this.layoutControlGroupSC.Location = new System.Drawing.Point(0, 30);
            this.layoutControlGroupSC.Name = "layoutControlGroupSC";
            this.layoutControlGroupSC.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroupSC.Size = new System.Drawing.Size(778, 264);
            this.layoutControlGroupSC.Text = "Service Criteria";
            this.layoutControlGroupSC.TextVisible = false;
            // 
            // layoutControlItemSEffect
            // 
            this.layoutControlItemSEffect.Control = this.gridControlSEffect;
            this.layoutControlItemSEffect.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemSEffect.Name = "layoutControlItemSEffect";
            this.layoutControlItemSEffect.Size = new System.Drawing.Size(748, 234);
            this.layoutControlItemSEffect.Text = "Effect triggers (Service criteria):";
            this.layoutControlItemSEffect.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemSEffect.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSEffect.TextVisible = false;
            // 
            // layoutControlGroupTF
            // 
            this.layoutControlGroupTF.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPTF,
            this.layoutControlGroup2,
            this.splitterItem2,
            this.layoutControlItemLabelTF,
            this.emptySpaceItem4});
            this.layoutControlGroupTF.Location = new System.Drawing.Point(0, 300);
            this.layoutControlGroupTF.Name = "layoutControlGroupTF";
            this.layoutControlGroupTF.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroupTF.Size = new System.Drawing.Size(778, 338);
            this.layoutControlGroupTF.Text = "Treatment Filters";
            this.layoutControlGroupTF.TextVisible = false;
            // 
            // layoutControlItemPTF
            // 
            this.layoutControlItemPTF.Control = this.gridControlPost_TF;
            this.layoutControlItemPTF.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItemPTF.Name = "layoutControlItemPTF";
            this.layoutControlItemPTF.Size = new System.Drawing.Size(409, 278);
            this.layoutControlItemPTF.Text = "Treatment Filter :";
            this.layoutControlItemPTF.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemPTF.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPTF.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemLCV,
            this.layoutControlItemUCV,
            this.emptySpaceItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(415, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup2.Size = new System.Drawing.Size(333, 308);
            this.layoutControlGroup2.Text = "Post Effect Variations";
            // 
            // layoutControlItemLCV
            // 
            this.layoutControlItemLCV.Control = this.comboBoxEditLCV;
            this.layoutControlItemLCV.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemLCV.Name = "layoutControlItemLCV";
            this.layoutControlItemLCV.Size = new System.Drawing.Size(303, 48);
            this.layoutControlItemLCV.Text = "Life Cycle Variation :";
            this.layoutControlItemLCV.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemLCV.TextSize = new System.Drawing.Size(118, 16);
            // 
            // layoutControlItemUCV
            // 
            this.layoutControlItemUCV.Control = this.comboBoxEditUCV;
            this.layoutControlItemUCV.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemUCV.Name = "layoutControlItemUCV";
            this.layoutControlItemUCV.Size = new System.Drawing.Size(303, 48);
            this.layoutControlItemUCV.Text = "Unit Cost Variation :";
            this.layoutControlItemUCV.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemUCV.TextSize = new System.Drawing.Size(118, 16);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(303, 159);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(409, 0);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(6, 308);
            // 
            // layoutControlItemLabelTF
            // 
            this.layoutControlItemLabelTF.Control = this.labelControlTF;
            this.layoutControlItemLabelTF.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemLabelTF.MaxSize = new System.Drawing.Size(400, 45);
            this.layoutControlItemLabelTF.MinSize = new System.Drawing.Size(350, 30);
            this.layoutControlItemLabelTF.Name = "layoutControlItemLabelTF";
            this.layoutControlItemLabelTF.Size = new System.Drawing.Size(397, 30);
            this.layoutControlItemLabelTF.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemLabelTF.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemLabelTF.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(397, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(12, 30);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemLabelSC
            // 
            this.layoutControlItemLabelSC.Control = this.labelControlSC;
            this.layoutControlItemLabelSC.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemLabelSC.MaxSize = new System.Drawing.Size(735, 30);
            this.layoutControlItemLabelSC.MinSize = new System.Drawing.Size(735, 30);
            this.layoutControlItemLabelSC.Name = "layoutControlItemLabelSC";
            this.layoutControlItemLabelSC.Size = new System.Drawing.Size(735, 30);
            this.layoutControlItemLabelSC.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemLabelSC.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemLabelSC.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(735, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(43, 30);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // TreatmentEffectMapping
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "TreatmentEffectMapping";
            this.Size = new System.Drawing.Size(834, 798);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditUCV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLCV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPost_TF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treatmentFilterPostEffMappingsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEffectRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_P_TF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_P_TF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSEffect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serviceEffectMappingsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Ef_SC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_E_SC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTreatment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRequired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTreatment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOptional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSEffect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPTF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLCV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUCV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLabelTF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLabelSC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridControlPost_TF;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_P_TF;
        private DevExpress.XtraGrid.GridControl gridControlSEffect;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Ef_SC;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTreatment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTreatment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSEffect;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRequired;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOptional;
        private System.Windows.Forms.BindingSource bindingSourceEffectRecord;
        private DevExpress.XtraGrid.Columns.GridColumn Ef_Sc_Col;
        private DevExpress.XtraGrid.Columns.GridColumn Ef_SC_ColName;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_E_SC;
        private DevExpress.XtraGrid.Columns.GridColumn Post_TF_Col;
        private DevExpress.XtraGrid.Columns.GridColumn Post_TF_ColName;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_P_TF;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditUCV;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditLCV;
        private System.Windows.Forms.BindingSource treatmentFilterPostEffMappingsBindingSource;
        private System.Windows.Forms.BindingSource serviceEffectMappingsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn P_SC_ColName;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPTF;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLCV;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUCV;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSC;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupTF;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LabelControl labelControlTF;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLabelTF;
        private DevExpress.XtraEditors.LabelControl labelControlSC;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLabelSC;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    }
}
