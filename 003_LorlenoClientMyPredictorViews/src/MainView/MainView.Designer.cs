namespace Lorleno.Client.MyPredictor.Views.MainView
{
    partial class MainView
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainView));
            this.sectionWorkspace = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Btn1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton_Save = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelControl_Record = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Section = new DevExpress.XtraEditors.LabelControl();
            this.button_Close = new System.Windows.Forms.Button();
            this.simpleButton_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Revert = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem_Btn2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Btn3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_PictureBox = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Record = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.sectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Btn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Btn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Btn3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Record)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // sectionWorkspace
            // 
            this.sectionWorkspace.BackColor = System.Drawing.Color.White;
            this.sectionWorkspace.Location = new System.Drawing.Point(25, 80);
            this.sectionWorkspace.Name = "sectionWorkspace";
            this.sectionWorkspace.Size = new System.Drawing.Size(1020, 348);
            this.sectionWorkspace.TabIndex = 11;
            this.sectionWorkspace.Text = "mainDisplayWorkspace";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem_Btn1,
            this.layoutControlItem_Btn2,
            this.layoutControlItem_Btn3,
            this.layoutControlItem_PictureBox,
            this.layoutControlGroup2,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1060, 443);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.sectionWorkspace;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 65);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 5, 5, 5);
            this.layoutControlItem1.Size = new System.Drawing.Size(1040, 358);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem_Btn1
            // 
            this.layoutControlItem_Btn1.Control = this.simpleButton_Save;
            this.layoutControlItem_Btn1.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem_Btn1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_Btn1.MaxSize = new System.Drawing.Size(75, 65);
            this.layoutControlItem_Btn1.MinSize = new System.Drawing.Size(75, 65);
            this.layoutControlItem_Btn1.Name = "layoutControlItem_Btn1";
            this.layoutControlItem_Btn1.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 0, 5, 5);
            this.layoutControlItem_Btn1.Size = new System.Drawing.Size(75, 65);
            this.layoutControlItem_Btn1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Btn1.Text = "layoutControlItem_Btn1";
            this.layoutControlItem_Btn1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Btn1.TextToControlDistance = 0;
            this.layoutControlItem_Btn1.TextVisible = false;
            // 
            // simpleButton_Save
            // 
            this.simpleButton_Save.Image = Lorleno.Client.MyPredictor.Properties.Resources.LSave;
            this.simpleButton_Save.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton_Save.Location = new System.Drawing.Point(25, 15);
            this.simpleButton_Save.Name = "simpleButton_Save";
            this.simpleButton_Save.Size = new System.Drawing.Size(60, 55);
            this.simpleButton_Save.StyleController = this.layoutControl1;
            this.simpleButton_Save.TabIndex = 13;
            this.simpleButton_Save.Text = "Save";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.pictureBox2);
            this.layoutControl1.Controls.Add(this.pictureBox1);
            this.layoutControl1.Controls.Add(this.labelControl_Record);
            this.layoutControl1.Controls.Add(this.labelControl_Section);
            this.layoutControl1.Controls.Add(this.button_Close);
            this.layoutControl1.Controls.Add(this.simpleButton_Delete);
            this.layoutControl1.Controls.Add(this.simpleButton_Revert);
            this.layoutControl1.Controls.Add(this.sectionWorkspace);
            this.layoutControl1.Controls.Add(this.simpleButton_Save);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1060, 443);
            this.layoutControl1.TabIndex = 8;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = Lorleno.Client.MyPredictor.Properties.Resources.arrow;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox2.Location = new System.Drawing.Point(280, 12);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(21, 61);
            this.pictureBox2.TabIndex = 21;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Lorleno.Client.MyPredictor.Properties.Resources.logoTop2016;
            this.pictureBox1.Location = new System.Drawing.Point(812, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.pictureBox1.Size = new System.Drawing.Size(233, 53);
            this.pictureBox1.TabIndex = 20;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // labelControl_Record
            // 
            this.labelControl_Record.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Record.AutoEllipsis = true;
            this.labelControl_Record.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sectionBindingSource, "Name", true));
            this.labelControl_Record.Location = new System.Drawing.Point(308, 34);
            this.labelControl_Record.Name = "labelControl_Record";
            this.labelControl_Record.Size = new System.Drawing.Size(45, 19);
            this.labelControl_Record.StyleController = this.layoutControl1;
            this.labelControl_Record.TabIndex = 12;
            this.labelControl_Record.Text = "Empty";
            // 
            // labelControl_Section
            // 
            this.labelControl_Section.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Section.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sectionBindingSource, "Type", true));
            this.labelControl_Section.Location = new System.Drawing.Point(230, 30);
            this.labelControl_Section.Name = "labelControl_Section";
            this.labelControl_Section.Size = new System.Drawing.Size(43, 25);
            this.labelControl_Section.StyleController = this.layoutControl1;
            this.labelControl_Section.TabIndex = 10;
            this.labelControl_Section.Text = "Data";
            // 
            // button_Close
            // 
            this.button_Close.FlatAppearance.BorderSize = 0;
            this.button_Close.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button_Close.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.button_Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Close.Image = Lorleno.Client.MyPredictor.Properties.Resources.btn_close;
            this.button_Close.Location = new System.Drawing.Point(358, 13);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(21, 62);
            this.button_Close.TabIndex = 17;
            this.button_Close.UseVisualStyleBackColor = true;
            // 
            // simpleButton_Delete
            // 
            this.simpleButton_Delete.Image = Lorleno.Client.MyPredictor.Properties.Resources.LDelete;
            this.simpleButton_Delete.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton_Delete.Location = new System.Drawing.Point(155, 15);
            this.simpleButton_Delete.Name = "simpleButton_Delete";
            this.simpleButton_Delete.Size = new System.Drawing.Size(60, 55);
            this.simpleButton_Delete.StyleController = this.layoutControl1;
            this.simpleButton_Delete.TabIndex = 15;
            this.simpleButton_Delete.Text = "Delete";
            // 
            // simpleButton_Revert
            // 
            this.simpleButton_Revert.Image = Lorleno.Client.MyPredictor.Properties.Resources.LRevert;
            this.simpleButton_Revert.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton_Revert.Location = new System.Drawing.Point(90, 15);
            this.simpleButton_Revert.Name = "simpleButton_Revert";
            this.simpleButton_Revert.Size = new System.Drawing.Size(60, 55);
            this.simpleButton_Revert.StyleController = this.layoutControl1;
            this.simpleButton_Revert.TabIndex = 14;
            this.simpleButton_Revert.Text = "Revert";
            // 
            // layoutControlItem_Btn2
            // 
            this.layoutControlItem_Btn2.Control = this.simpleButton_Revert;
            this.layoutControlItem_Btn2.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem_Btn2.Location = new System.Drawing.Point(75, 0);
            this.layoutControlItem_Btn2.MaxSize = new System.Drawing.Size(65, 65);
            this.layoutControlItem_Btn2.MinSize = new System.Drawing.Size(65, 65);
            this.layoutControlItem_Btn2.Name = "layoutControlItem_Btn2";
            this.layoutControlItem_Btn2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 0, 5, 5);
            this.layoutControlItem_Btn2.Size = new System.Drawing.Size(65, 65);
            this.layoutControlItem_Btn2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Btn2.Text = "layoutControlItem_Btn2";
            this.layoutControlItem_Btn2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Btn2.TextToControlDistance = 0;
            this.layoutControlItem_Btn2.TextVisible = false;
            // 
            // layoutControlItem_Btn3
            // 
            this.layoutControlItem_Btn3.Control = this.simpleButton_Delete;
            this.layoutControlItem_Btn3.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem_Btn3.Location = new System.Drawing.Point(140, 0);
            this.layoutControlItem_Btn3.MaxSize = new System.Drawing.Size(65, 65);
            this.layoutControlItem_Btn3.MinSize = new System.Drawing.Size(65, 65);
            this.layoutControlItem_Btn3.Name = "layoutControlItem_Btn3";
            this.layoutControlItem_Btn3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 0, 5, 5);
            this.layoutControlItem_Btn3.Size = new System.Drawing.Size(65, 65);
            this.layoutControlItem_Btn3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Btn3.Text = "layoutControlItem_Btn3";
            this.layoutControlItem_Btn3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Btn3.TextToControlDistance = 0;
            this.layoutControlItem_Btn3.TextVisible = false;
            // 
            // layoutControlItem_PictureBox
            // 
            this.layoutControlItem_PictureBox.Control = this.pictureBox1;
            this.layoutControlItem_PictureBox.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem_PictureBox.Location = new System.Drawing.Point(800, 0);
            this.layoutControlItem_PictureBox.MaxSize = new System.Drawing.Size(240, 0);
            this.layoutControlItem_PictureBox.MinSize = new System.Drawing.Size(240, 1);
            this.layoutControlItem_PictureBox.Name = "layoutControlItem_PictureBox";
            this.layoutControlItem_PictureBox.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 5, 10, 2);
            this.layoutControlItem_PictureBox.Size = new System.Drawing.Size(240, 65);
            this.layoutControlItem_PictureBox.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_PictureBox.Text = "layoutControlItem_PictureBox";
            this.layoutControlItem_PictureBox.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_PictureBox.TextToControlDistance = 0;
            this.layoutControlItem_PictureBox.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem_Record,
            this.layoutControlItem12,
            this.layoutControlItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(205, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(164, 65);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Tw Cen MT Condensed", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem6.Control = this.labelControl_Section;
            this.layoutControlItem6.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 5, 0, 0);
            this.layoutControlItem6.Size = new System.Drawing.Size(63, 65);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem6.TrimClientAreaToControl = false;
            // 
            // layoutControlItem_Record
            // 
            this.layoutControlItem_Record.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem_Record.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem_Record.Control = this.labelControl_Record;
            this.layoutControlItem_Record.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem_Record.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem_Record.Location = new System.Drawing.Point(88, 0);
            this.layoutControlItem_Record.Name = "layoutControlItem_Record";
            this.layoutControlItem_Record.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 3, 0);
            this.layoutControlItem_Record.Size = new System.Drawing.Size(55, 65);
            this.layoutControlItem_Record.Text = "layoutControlItem_Record";
            this.layoutControlItem_Record.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Record.TextToControlDistance = 0;
            this.layoutControlItem_Record.TextVisible = false;
            this.layoutControlItem_Record.TrimClientAreaToControl = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.button_Close;
            this.layoutControlItem12.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(143, 0);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(21, 0);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(21, 1);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 0);
            this.layoutControlItem12.Size = new System.Drawing.Size(21, 65);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "layoutControlItem12";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextToControlDistance = 0;
            this.layoutControlItem12.TextVisible = false;
            this.layoutControlItem12.TrimClientAreaToControl = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.pictureBox2;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(63, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(25, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(25, 1);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(25, 65);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(369, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(431, 65);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // sectionBindingSource
            // 
            this.sectionBindingSource.DataSource = typeof(Lorleno.Client.MyPredictor.Views.MainView.InfoPanel.IDetailedSectionInfo);
            // 
            // MainView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.layoutControl1);
            this.Name = "MainView";
            this.Size = new System.Drawing.Size(1060, 443);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Btn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Btn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Btn3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Record)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace sectionWorkspace;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Delete;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Revert;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Save;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.BindingSource sectionBindingSource;
        private DevExpress.XtraEditors.LabelControl labelControl_Record;
        private DevExpress.XtraEditors.LabelControl labelControl_Section;
        private System.Windows.Forms.Button button_Close;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Record;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Btn1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Btn2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Btn3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_PictureBox;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
