namespace Lorleno.Client.MyPredictor.Report.Components.InfoPanel
{
    partial class InfoPanel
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
            this.labelControl_CreateDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_OtherName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_SimulationName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Title = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_SimulationName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_OtherNames = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Title = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_CreateDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SimulationName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_OtherNames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_CreateDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.ForeColor = System.Drawing.SystemColors.GrayText;
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.Options.UseForeColor = true;
            this.layoutControl1.Appearance.DisabledLayoutItem.ForeColor = System.Drawing.SystemColors.GrayText;
            this.layoutControl1.Appearance.DisabledLayoutItem.Options.UseForeColor = true;
            this.layoutControl1.AutoScroll = false;
            this.layoutControl1.Controls.Add(this.labelControl_CreateDate);
            this.layoutControl1.Controls.Add(this.labelControl_OtherName);
            this.layoutControl1.Controls.Add(this.labelControl_SimulationName);
            this.layoutControl1.Controls.Add(this.labelControl_Title);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(544, 333);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // labelControl_CreateDate
            // 
            this.labelControl_CreateDate.AutoEllipsis = true;
            this.labelControl_CreateDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl_CreateDate.Location = new System.Drawing.Point(78, 61);
            this.labelControl_CreateDate.Name = "labelControl_CreateDate";
            this.labelControl_CreateDate.Size = new System.Drawing.Size(460, 13);
            this.labelControl_CreateDate.TabIndex = 7;
            this.labelControl_CreateDate.Text = "labelControl4";
            // 
            // labelControl_OtherName
            // 
            this.labelControl_OtherName.AutoEllipsis = true;
            this.labelControl_OtherName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl_OtherName.Location = new System.Drawing.Point(132, 85);
            this.labelControl_OtherName.Name = "labelControl_OtherName";
            this.labelControl_OtherName.Size = new System.Drawing.Size(406, 13);
            this.labelControl_OtherName.TabIndex = 6;
            this.labelControl_OtherName.Text = "labelControl3";
            // 
            // labelControl_SimulationName
            // 
            this.labelControl_SimulationName.AutoEllipsis = true;
            this.labelControl_SimulationName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl_SimulationName.Location = new System.Drawing.Point(97, 37);
            this.labelControl_SimulationName.Name = "labelControl_SimulationName";
            this.labelControl_SimulationName.Size = new System.Drawing.Size(441, 13);
            this.labelControl_SimulationName.TabIndex = 5;
            this.labelControl_SimulationName.Text = "labelControl2";
            // 
            // labelControl_Title
            // 
            this.labelControl_Title.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl_Title.Appearance.Options.UseFont = true;
            this.labelControl_Title.AutoEllipsis = true;
            this.labelControl_Title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl_Title.Location = new System.Drawing.Point(7, 7);
            this.labelControl_Title.Name = "labelControl_Title";
            this.labelControl_Title.Size = new System.Drawing.Size(531, 19);
            this.labelControl_Title.TabIndex = 4;
            this.labelControl_Title.Text = "labelControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_SimulationName,
            this.layoutControlItem_OtherNames,
            this.layoutControlItem_Title,
            this.emptySpaceItem1,
            this.layoutControlItem_CreateDate});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(544, 333);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem_SimulationName
            // 
            this.layoutControlItem_SimulationName.Control = this.labelControl_SimulationName;
            this.layoutControlItem_SimulationName.CustomizationFormText = "Simulation Name :";
            this.layoutControlItem_SimulationName.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem_SimulationName.Name = "layoutControlItem_SimulationName";
            this.layoutControlItem_SimulationName.Size = new System.Drawing.Size(542, 24);
            this.layoutControlItem_SimulationName.Text = "Simulation Name :";
            this.layoutControlItem_SimulationName.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_SimulationName.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem_SimulationName.TextSize = new System.Drawing.Size(85, 13);
            // 
            // layoutControlItem_OtherNames
            // 
            this.layoutControlItem_OtherNames.Control = this.labelControl_OtherName;
            this.layoutControlItem_OtherNames.CustomizationFormText = "Data / Model / Simulation Name :";
            this.layoutControlItem_OtherNames.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem_OtherNames.Name = "layoutControlItem_OtherNames";
            this.layoutControlItem_OtherNames.Size = new System.Drawing.Size(542, 24);
            this.layoutControlItem_OtherNames.Text = "Data / Model / Strategy :";
            this.layoutControlItem_OtherNames.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_OtherNames.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem_OtherNames.TextSize = new System.Drawing.Size(120, 13);
            // 
            // layoutControlItem_Title
            // 
            this.layoutControlItem_Title.Control = this.labelControl_Title;
            this.layoutControlItem_Title.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem_Title.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_Title.Name = "layoutControlItem_Title";
            this.layoutControlItem_Title.Size = new System.Drawing.Size(542, 30);
            this.layoutControlItem_Title.Text = "layoutControlItem_Title";
            this.layoutControlItem_Title.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem_Title.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Title.TextToControlDistance = 0;
            this.layoutControlItem_Title.TextVisible = false;
            // 
            // layoutControlItem_CreateDate
            // 
            this.layoutControlItem_CreateDate.Control = this.labelControl_CreateDate;
            this.layoutControlItem_CreateDate.CustomizationFormText = "Create Date :";
            this.layoutControlItem_CreateDate.Location = new System.Drawing.Point(0, 54);
            this.layoutControlItem_CreateDate.Name = "layoutControlItem_CreateDate";
            this.layoutControlItem_CreateDate.Size = new System.Drawing.Size(542, 24);
            this.layoutControlItem_CreateDate.Text = "Create Date :";
            this.layoutControlItem_CreateDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_CreateDate.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem_CreateDate.TextSize = new System.Drawing.Size(66, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(0, 0);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 102);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(542, 229);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // InfoPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.layoutControl1);
            this.Name = "InfoPanel";
            this.Size = new System.Drawing.Size(544, 333);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SimulationName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_OtherNames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_CreateDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl labelControl_CreateDate;
        private DevExpress.XtraEditors.LabelControl labelControl_OtherName;
        private DevExpress.XtraEditors.LabelControl labelControl_SimulationName;
        private DevExpress.XtraEditors.LabelControl labelControl_Title;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_SimulationName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_OtherNames;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_CreateDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Title;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;


    }
}
