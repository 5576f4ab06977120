namespace Lorleno.Client.MyPredictor.Views.Update
{
    using System.ComponentModel;
    using System.Windows.Forms;

    partial class UpdateControl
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
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.staticTextEdit_Link = new Lorleno.Common.Component.UIControls.StaticTextEdit();
            this.labelControl_Latest = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Current = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup_Latest = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_DownloadLink = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Info = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.staticTextEdit_Link.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Latest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DownloadLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Info)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.webBrowser);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.staticTextEdit_Link);
            this.layoutControl1.Controls.Add(this.labelControl_Latest);
            this.layoutControl1.Controls.Add(this.labelControl_Current);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(755, 512);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // webBrowser
            // 
            this.webBrowser.AllowWebBrowserDrop = false;
            this.webBrowser.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser.Location = new System.Drawing.Point(20, 118);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.ScriptErrorsSuppressed = true;
            this.webBrowser.Size = new System.Drawing.Size(715, 374);
            this.webBrowser.TabIndex = 18;
            this.webBrowser.WebBrowserShortcutsEnabled = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(67, 16);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 17;
            this.labelControl1.Text = "hello world.";
            // 
            // staticTextEdit_Link
            // 
            this.staticTextEdit_Link.Location = new System.Drawing.Point(102, 88);
            this.staticTextEdit_Link.Name = "staticTextEdit_Link";
            this.staticTextEdit_Link.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.staticTextEdit_Link.Properties.ReadOnly = true;
            this.staticTextEdit_Link.Size = new System.Drawing.Size(641, 18);
            this.staticTextEdit_Link.StyleController = this.layoutControl1;
            this.staticTextEdit_Link.TabIndex = 15;
            // 
            // labelControl_Latest
            // 
            this.labelControl_Latest.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl_Latest.Appearance.ForeColor = System.Drawing.Color.Green;
            this.labelControl_Latest.Appearance.Options.UseFont = true;
            this.labelControl_Latest.Appearance.Options.UseForeColor = true;
            this.labelControl_Latest.Location = new System.Drawing.Point(102, 68);
            this.labelControl_Latest.Name = "labelControl_Latest";
            this.labelControl_Latest.Size = new System.Drawing.Size(85, 16);
            this.labelControl_Latest.StyleController = this.layoutControl1;
            this.labelControl_Latest.TabIndex = 7;
            this.labelControl_Latest.Text = "labelControl3";
            // 
            // labelControl_Current
            // 
            this.labelControl_Current.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl_Current.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl_Current.Appearance.Options.UseFont = true;
            this.labelControl_Current.Appearance.Options.UseForeColor = true;
            this.labelControl_Current.Location = new System.Drawing.Point(102, 48);
            this.labelControl_Current.Name = "labelControl_Current";
            this.labelControl_Current.Size = new System.Drawing.Size(85, 16);
            this.labelControl_Current.StyleController = this.layoutControl1;
            this.labelControl_Current.TabIndex = 5;
            this.labelControl_Current.Text = "labelControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlGroup_Latest,
            this.layoutControlItem_Info});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(755, 512);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.labelControl_Current;
            this.layoutControlItem2.CustomizationFormText = "Version Name :";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 36);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(735, 20);
            this.layoutControlItem2.Text = "Installed Version :";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutControlGroup_Latest
            // 
            this.layoutControlGroup_Latest.CustomizationFormText = "layoutControlGroup_Latest";
            this.layoutControlGroup_Latest.GroupBordersVisible = false;
            this.layoutControlGroup_Latest.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem_DownloadLink,
            this.layoutControlItem5});
            this.layoutControlGroup_Latest.Location = new System.Drawing.Point(0, 56);
            this.layoutControlGroup_Latest.Name = "layoutControlGroup_Latest";
            this.layoutControlGroup_Latest.Size = new System.Drawing.Size(735, 436);
            this.layoutControlGroup_Latest.Text = "layoutControlGroup_Latest";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.labelControl_Latest;
            this.layoutControlItem4.CustomizationFormText = "Version Name :";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(735, 20);
            this.layoutControlItem4.Text = "Latest Version :";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutControlItem_DownloadLink
            // 
            this.layoutControlItem_DownloadLink.Control = this.staticTextEdit_Link;
            this.layoutControlItem_DownloadLink.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem_DownloadLink.CustomizationFormText = "Download Link :";
            this.layoutControlItem_DownloadLink.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem_DownloadLink.Name = "layoutControlItem_DownloadLink";
            this.layoutControlItem_DownloadLink.Size = new System.Drawing.Size(735, 22);
            this.layoutControlItem_DownloadLink.Text = "Download Link :";
            this.layoutControlItem_DownloadLink.TextSize = new System.Drawing.Size(86, 13);
            this.layoutControlItem_DownloadLink.TrimClientAreaToControl = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem5.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem5.Control = this.webBrowser;
            this.layoutControlItem5.CustomizationFormText = "Change Log :";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 42);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlItem5.Size = new System.Drawing.Size(735, 394);
            this.layoutControlItem5.Text = "Change Log :";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem_Info
            // 
            this.layoutControlItem_Info.Control = this.labelControl1;
            this.layoutControlItem_Info.CustomizationFormText = " ";
            this.layoutControlItem_Info.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_Info.Name = "layoutControlItem_Info";
            this.layoutControlItem_Info.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 10);
            this.layoutControlItem_Info.Size = new System.Drawing.Size(735, 36);
            this.layoutControlItem_Info.Text = " ";
            this.layoutControlItem_Info.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Info.TextToControlDistance = 0;
            this.layoutControlItem_Info.TextVisible = false;
            // 
            // UpdateControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.layoutControl1);
            this.Name = "UpdateControl";
            this.Size = new System.Drawing.Size(755, 512);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.staticTextEdit_Link.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Latest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DownloadLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Info)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl labelControl_Current;
        private DevExpress.XtraEditors.LabelControl labelControl_Latest;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private Lorleno.Common.Component.UIControls.StaticTextEdit staticTextEdit_Link;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_DownloadLink;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Info;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Latest;
        private WebBrowser webBrowser;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;

    }
}
