namespace Lorleno.Client.MyPredictor.Views.PortfolioSection.PortfolioScreen
{
    partial class PortfolioScreenPage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Desc;
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private System.Windows.Forms.BindingSource bindingSourcePortfolio;
        private Cysalix.Controls.Validation.ErrorManager.ErrorProvider.ErrorProvider errorProvider;
        private DevExpress.XtraLayout.LayoutControl layoutControl_Form;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private Component.UIControls.SuperFlatPanel panel1;
        private System.Windows.Forms.Label label_Group;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private Component.UIControls.SuperFlatPanel panel12;
        private DevExpress.XtraEditors.LabelControl labelControl_Name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private Component.UIControls.SuperFlatPanel panel22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Desc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private Component.UIControls.SuperFlatButton superFlatButton_Integration;
        private Component.UIControls.SuperFlatButton superFlatButton_DataImport;
        private Component.UIControls.SuperFlatButton superFlatButton_Report;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private Component.UIControls.SuperFlatButton superFlatButton_Add;
        private Component.UIControls.SuperFlatButton superFlatButton_StoryMapLink;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEditLaunch;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProvider = new Cysalix.Controls.Validation.ErrorManager.ErrorProvider.ErrorProvider(this.components);
            this.layoutControl_Form = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel22 = new Lorleno.Client.MyPredictor.Component.UIControls.SuperFlatPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.memoEdit_Desc = new DevExpress.XtraEditors.MemoEdit();
            this.panel12 = new Lorleno.Client.MyPredictor.Component.UIControls.SuperFlatPanel();
            this.labelControl_Name = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.panel1 = new Lorleno.Client.MyPredictor.Component.UIControls.SuperFlatPanel();
            this.label_Group = new System.Windows.Forms.Label();
            this.superFlatButton_Add = new Lorleno.Client.MyPredictor.Component.UIControls.SuperFlatButton();
            this.superFlatButton_DataImport = new Lorleno.Client.MyPredictor.Component.UIControls.SuperFlatButton();
            this.superFlatButton_Report = new Lorleno.Client.MyPredictor.Component.UIControls.SuperFlatButton();
            this.superFlatButton_Integration = new Lorleno.Client.MyPredictor.Component.UIControls.SuperFlatButton();
            this.superFlatButton_StoryMapLink = new Lorleno.Client.MyPredictor.Component.UIControls.SuperFlatButton();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem_Desc = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButtonEditLaunch = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSourcePortfolio = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Form)).BeginInit();
            this.layoutControl_Form.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel22)).BeginInit();
            this.panel22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Desc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel12)).BeginInit();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePortfolio)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            this.errorProvider.DataSource = this.bindingSourcePortfolio;
            // 
            // layoutControl_Form
            // 
            this.layoutControl_Form.Controls.Add(this.labelControl2);
            this.layoutControl_Form.Controls.Add(this.pictureBox1);
            this.layoutControl_Form.Controls.Add(this.label3);
            this.layoutControl_Form.Controls.Add(this.panel22);
            this.layoutControl_Form.Controls.Add(this.panel12);
            this.layoutControl_Form.Controls.Add(this.panel1);
            this.layoutControl_Form.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Form.Location = new System.Drawing.Point(0, 0);
            this.layoutControl_Form.Name = "layoutControl_Form";
            this.layoutControl_Form.Root = this.layoutControlGroup2;
            this.layoutControl_Form.Size = new System.Drawing.Size(730, 650);
            this.layoutControl_Form.TabIndex = 2;
            this.layoutControl_Form.Text = "layoutControl2";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(141)))), ((int)(((byte)(168)))));
            this.labelControl2.Location = new System.Drawing.Point(166, 40);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(177, 29);
            this.labelControl2.StyleController = this.layoutControl_Form;
            this.labelControl2.TabIndex = 24;
            this.labelControl2.Text = "Portfolio Section";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.welcomeScreenPortfolio_big;
            this.pictureBox1.Location = new System.Drawing.Point(44, 43);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(105, 592);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label3.Location = new System.Drawing.Point(169, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(440, 67);
            this.label3.TabIndex = 12;
            this.label3.Text = "N/A";
            // 
            // panel22
            // 
            this.panel22.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel22.Controls.Add(this.label1);
            this.panel22.Controls.Add(this.memoEdit_Desc);
            this.panel22.Location = new System.Drawing.Point(164, 234);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(540, 150);
            this.panel22.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(16, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 18);
            this.label1.TabIndex = 7;
            this.label1.Text = "Description :";
            // 
            // memoEdit_Desc
            // 
            this.memoEdit_Desc.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourcePortfolio, "Description", true));
            this.memoEdit_Desc.EditValue = "";
            this.memoEdit_Desc.Location = new System.Drawing.Point(19, 38);
            this.memoEdit_Desc.Name = "memoEdit_Desc";
            this.memoEdit_Desc.Size = new System.Drawing.Size(477, 92);
            this.memoEdit_Desc.TabIndex = 6;
            // 
            // panel12
            // 
            this.panel12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel12.Controls.Add(this.labelControl_Name);
            this.panel12.Controls.Add(this.textEdit_Name);
            this.panel12.Location = new System.Drawing.Point(164, 161);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(540, 53);
            this.panel12.TabIndex = 9;
            // 
            // labelControl_Name
            // 
            this.labelControl_Name.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Name.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl_Name.Location = new System.Drawing.Point(19, 17);
            this.labelControl_Name.Name = "labelControl_Name";
            this.labelControl_Name.Size = new System.Drawing.Size(157, 23);
            this.labelControl_Name.TabIndex = 6;
            this.labelControl_Name.Text = "Portfolio Name :";
            // 
            // textEdit_Name
            // 
            this.textEdit_Name.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourcePortfolio, "Name", true));
            this.textEdit_Name.Location = new System.Drawing.Point(153, 16);
            this.textEdit_Name.Name = "textEdit_Name";
            this.textEdit_Name.Size = new System.Drawing.Size(343, 22);
            this.textEdit_Name.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel1.Controls.Add(this.simpleButtonEditLaunch);
            this.panel1.Controls.Add(this.label_Group);
            this.panel1.Controls.Add(this.superFlatButton_Add);
            this.panel1.Controls.Add(this.superFlatButton_DataImport);
            this.panel1.Controls.Add(this.superFlatButton_Report);
            this.panel1.Controls.Add(this.superFlatButton_Integration);
            this.panel1.Controls.Add(this.superFlatButton_StoryMapLink);
            this.panel1.Location = new System.Drawing.Point(166, 391);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(536, 247);
            this.panel1.TabIndex = 5;
            // 
            // label_Group
            // 
            this.label_Group.AutoSize = true;
            this.label_Group.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Group.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_Group.Location = new System.Drawing.Point(28, 19);
            this.label_Group.Name = "label_Group";
            this.label_Group.Size = new System.Drawing.Size(193, 29);
            this.label_Group.TabIndex = 14;
            this.label_Group.Text = "Available actions";
            // 
            // superFlatButton_Add
            // 
            this.superFlatButton_Add.AutoEllipsis = true;
            this.superFlatButton_Add.CausesValidation = false;
            this.superFlatButton_Add.FlatAppearance.BorderSize = 0;
            this.superFlatButton_Add.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.superFlatButton_Add.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.superFlatButton_Add.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.superFlatButton_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.superFlatButton_Add.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superFlatButton_Add.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnAdd;
            this.superFlatButton_Add.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.superFlatButton_Add.Location = new System.Drawing.Point(60, 46);
            this.superFlatButton_Add.Name = "superFlatButton_Add";
            this.superFlatButton_Add.Size = new System.Drawing.Size(158, 28);
            this.superFlatButton_Add.TabIndex = 16;
            this.superFlatButton_Add.Text = "  Add Template";
            this.superFlatButton_Add.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.superFlatButton_Add.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.superFlatButton_Add.UseVisualStyleBackColor = true;
            // 
            // superFlatButton_DataImport
            // 
            this.superFlatButton_DataImport.AutoEllipsis = true;
            this.superFlatButton_DataImport.CausesValidation = false;
            this.superFlatButton_DataImport.FlatAppearance.BorderSize = 0;
            this.superFlatButton_DataImport.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.superFlatButton_DataImport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.superFlatButton_DataImport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.superFlatButton_DataImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.superFlatButton_DataImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superFlatButton_DataImport.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnAdd2;
            this.superFlatButton_DataImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.superFlatButton_DataImport.Location = new System.Drawing.Point(60, 79);
            this.superFlatButton_DataImport.Name = "superFlatButton_DataImport";
            this.superFlatButton_DataImport.Size = new System.Drawing.Size(173, 28);
            this.superFlatButton_DataImport.TabIndex = 13;
            this.superFlatButton_DataImport.Text = "  Import Template";
            this.superFlatButton_DataImport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.superFlatButton_DataImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.superFlatButton_DataImport.UseVisualStyleBackColor = true;
            // 
            // superFlatButton_Report
            // 
            this.superFlatButton_Report.AutoEllipsis = true;
            this.superFlatButton_Report.CausesValidation = false;
            this.superFlatButton_Report.FlatAppearance.BorderSize = 0;
            this.superFlatButton_Report.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.superFlatButton_Report.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.superFlatButton_Report.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.superFlatButton_Report.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.superFlatButton_Report.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superFlatButton_Report.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.report;
            this.superFlatButton_Report.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.superFlatButton_Report.Location = new System.Drawing.Point(60, 112);
            this.superFlatButton_Report.Name = "superFlatButton_Report";
            this.superFlatButton_Report.Size = new System.Drawing.Size(195, 28);
            this.superFlatButton_Report.TabIndex = 13;
            this.superFlatButton_Report.Text = "  Service Planning";
            this.superFlatButton_Report.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.superFlatButton_Report.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.superFlatButton_Report.UseVisualStyleBackColor = true;
            // 
            // superFlatButton_Integration
            // 
            this.superFlatButton_Integration.AutoEllipsis = true;
            this.superFlatButton_Integration.CausesValidation = false;
            this.superFlatButton_Integration.FlatAppearance.BorderSize = 0;
            this.superFlatButton_Integration.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.superFlatButton_Integration.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.superFlatButton_Integration.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.superFlatButton_Integration.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.superFlatButton_Integration.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superFlatButton_Integration.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.button_integration;
            this.superFlatButton_Integration.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.superFlatButton_Integration.Location = new System.Drawing.Point(60, 145);
            this.superFlatButton_Integration.Name = "superFlatButton_Integration";
            this.superFlatButton_Integration.Size = new System.Drawing.Size(132, 28);
            this.superFlatButton_Integration.TabIndex = 15;
            this.superFlatButton_Integration.Text = "  Integration";
            this.superFlatButton_Integration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.superFlatButton_Integration.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.superFlatButton_Integration.UseVisualStyleBackColor = true;
            // 
            // superFlatButton_StoryMapLink
            // 
            this.superFlatButton_StoryMapLink.AutoEllipsis = true;
            this.superFlatButton_StoryMapLink.CausesValidation = false;
            this.superFlatButton_StoryMapLink.FlatAppearance.BorderSize = 0;
            this.superFlatButton_StoryMapLink.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.superFlatButton_StoryMapLink.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.superFlatButton_StoryMapLink.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.superFlatButton_StoryMapLink.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.superFlatButton_StoryMapLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superFlatButton_StoryMapLink.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.storyMap;
            this.superFlatButton_StoryMapLink.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.superFlatButton_StoryMapLink.Location = new System.Drawing.Point(60, 178);
            this.superFlatButton_StoryMapLink.Name = "superFlatButton_StoryMapLink";
            this.superFlatButton_StoryMapLink.Size = new System.Drawing.Size(288, 28);
            this.superFlatButton_StoryMapLink.TabIndex = 17;
            this.superFlatButton_StoryMapLink.Text = "  Visualize Scenario in Esri";
            this.superFlatButton_StoryMapLink.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.superFlatButton_StoryMapLink.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.superFlatButton_StoryMapLink.UseVisualStyleBackColor = true;
            this.superFlatButton_StoryMapLink.Visible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem7,
            this.layoutControlItem9,
            this.emptySpaceItem1,
            this.layoutControlItem_Desc,
            this.layoutControlItem20,
            this.emptySpaceItem3,
            this.emptySpaceItem5,
            this.emptySpaceItem4,
            this.emptySpaceItem2,
            this.layoutControlItem21});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(730, 650);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.panel1;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(154, 379);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(540, 180);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(540, 251);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.panel12;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(154, 151);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(0, 58);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(1, 58);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.layoutControlItem7.Size = new System.Drawing.Size(540, 58);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.panel22;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(154, 224);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(0, 155);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(1, 155);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.layoutControlItem9.Size = new System.Drawing.Size(540, 155);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(154, 209);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 15);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(1, 15);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(540, 15);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem_Desc
            // 
            this.layoutControlItem_Desc.Control = this.label3;
            this.layoutControlItem_Desc.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem_Desc.Location = new System.Drawing.Point(154, 61);
            this.layoutControlItem_Desc.MaxSize = new System.Drawing.Size(450, 90);
            this.layoutControlItem_Desc.MinSize = new System.Drawing.Size(450, 90);
            this.layoutControlItem_Desc.Name = "layoutControlItem_Desc";
            this.layoutControlItem_Desc.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 8, 15);
            this.layoutControlItem_Desc.Size = new System.Drawing.Size(450, 90);
            this.layoutControlItem_Desc.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Desc.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Desc.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.pictureBox1;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(29, 28);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(125, 0);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(125, 1);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 15, 5, 5);
            this.layoutControlItem20.Size = new System.Drawing.Size(125, 602);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(29, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(665, 28);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(29, 630);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(694, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(16, 630);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(604, 28);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(90, 123);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.labelControl2;
            this.layoutControlItem21.CustomizationFormText = "layoutControlItem21";
            this.layoutControlItem21.Location = new System.Drawing.Point(154, 28);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(450, 33);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // simpleButtonEditLaunch
            // 
            this.simpleButtonEditLaunch.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.simpleButtonEditLaunch.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnEdit;
            this.simpleButtonEditLaunch.Location = new System.Drawing.Point(28, 185);
            this.simpleButtonEditLaunch.Name = "simpleButtonEditLaunch";
            this.simpleButtonEditLaunch.Size = new System.Drawing.Size(26, 16);
            this.simpleButtonEditLaunch.TabIndex = 19;
            // 
            // bindingSourcePortfolio
            // 
            this.bindingSourcePortfolio.DataSource = typeof(Lorleno.Client.MyPredictor.Views.PortfolioSection.PortfolioScreen.PortfolioScreenPageModel);
            // 
            // PortfolioScreenPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.layoutControl_Form);
            this.Name = "PortfolioScreenPage";
            this.Size = new System.Drawing.Size(730, 650);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Form)).EndInit();
            this.layoutControl_Form.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel22)).EndInit();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Desc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel12)).EndInit();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePortfolio)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
