/*
 * Shows the final wizard page after an export: a read-only file path with an Open Folder button
 * for a disk export, and a read-only endpoint address for a remote export. doLoadData binds the
 * PageFinishModel taken from SectionData to the binding source, which feeds FilePath and ServerUri
 * into the two text fields. It then shows each group only when its flag is set, so both groups, or
 * neither, can appear. The button opens the folder that holds the exported file.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Lorleno.Common.Component;
using Lorleno.Common.Component.Sections;
using Lorleno.Common.Component.UIControls;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace Lorleno.Client.MyPredictor.OpenSpatial.PageFinish
{
    public class PageFinishControl : BaseUserControl
    {
        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private SimpleButton simpleButton1;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem1;
        private StaticTextEdit staticTextEdit_Path;
        private LayoutControlItem layoutControlItem3;
        private StaticTextEdit staticTextEdit_Service;
        private LayoutControlGroup layoutControlGroup_Disk;
        private LayoutControlGroup layoutControlGroup_Remote;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem emptySpaceItem2;
        private BindingSource bindingSource;

        public PageFinishControl()
        {
            InitializeComponent();
            addLayoutControl(layoutControl1);
        }

        private PageFinishModel DataStore
        {
            // The cast throws InvalidCastException if the section data is not a PageFinishModel.
            get { return (PageFinishModel)SectionData; }
        }

        protected override void doLoadData()
        {
            base.doLoadData();
            BindingExtension.LoadData(bindingSource, DataStore);
            layoutControlGroup_Disk.Visibility = DataStore.IsExportDisk ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlGroup_Remote.Visibility = DataStore.IsExportRemote ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        private void simpleButtonOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the directory part is started, so the shell opens the containing folder
                // rather than the report itself; any exception, such as one from an empty or
                // unusable path, reaches the message box below.
                string folder = Path.GetDirectoryName(DataStore.FilePath);
                var process = new Process();
                process.StartInfo.FileName = folder;
                process.Start();
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show("Fail to open the folder.", ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // components owns the binding source, which is created with it in
                // InitializeComponent.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.layoutControl1 = new LayoutControl();
            this.staticTextEdit_Service = new StaticTextEdit();
            this.staticTextEdit_Path = new StaticTextEdit();
            this.simpleButton1 = new SimpleButton();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlGroup_Disk = new LayoutControlGroup();
            this.layoutControlItem3 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlGroup_Remote = new LayoutControlGroup();
            this.layoutControlItem4 = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.bindingSource = new BindingSource(this.components);
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.staticTextEdit_Service.Properties)).BeginInit();
            ((ISupportInitialize)(this.staticTextEdit_Path.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup_Disk)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup_Remote)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.staticTextEdit_Service);
            this.layoutControl1.Controls.Add(this.staticTextEdit_Path);
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(640, 480);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // staticTextEdit_Service
            // 
            this.staticTextEdit_Service.DataBindings.Add(new Binding("EditValue", this.bindingSource, "ServerUri", true));
            this.staticTextEdit_Service.Location = new Point(24, 130);
            this.staticTextEdit_Service.Name = "staticTextEdit_Service";
            this.staticTextEdit_Service.Properties.BorderStyle = BorderStyles.NoBorder;
            this.staticTextEdit_Service.Properties.ReadOnly = true;
            this.staticTextEdit_Service.Size = new Size(592, 18);
            this.staticTextEdit_Service.StyleController = this.layoutControl1;
            this.staticTextEdit_Service.TabIndex = 17;
            // 
            // staticTextEdit_Path
            // 
            this.staticTextEdit_Path.DataBindings.Add(new Binding("EditValue", this.bindingSource, "FilePath", true));
            this.staticTextEdit_Path.Location = new Point(24, 40);
            this.staticTextEdit_Path.Name = "staticTextEdit_Path";
            this.staticTextEdit_Path.Properties.BorderStyle = BorderStyles.NoBorder;
            this.staticTextEdit_Path.Properties.ReadOnly = true;
            this.staticTextEdit_Path.Size = new Size(592, 18);
            this.staticTextEdit_Path.StyleController = this.layoutControl1;
            this.staticTextEdit_Path.TabIndex = 15;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Image = global::Lorleno.Client.MyPredictor.OpenSpatial.Properties.Resources.load;
            this.simpleButton1.Location = new Point(24, 62);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(106, 24);
            this.simpleButton1.StyleController = this.layoutControl1;
            this.simpleButton1.TabIndex = 4;
            this.simpleButton1.Text = "Open Folder";
            this.simpleButton1.Click += new EventHandler(this.simpleButtonOpen_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlGroup_Disk,
            this.layoutControlGroup_Remote,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new Size(640, 480);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup_Disk
            // 
            this.layoutControlGroup_Disk.CustomizationFormText = "layoutControlGroup_Disk";
            this.layoutControlGroup_Disk.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.layoutControlItem1});
            this.layoutControlGroup_Disk.Location = new Point(0, 0);
            this.layoutControlGroup_Disk.Name = "layoutControlGroup_Disk";
            this.layoutControlGroup_Disk.Size = new Size(620, 90);
            this.layoutControlGroup_Disk.Text = "layoutControlGroup_Disk";
            this.layoutControlGroup_Disk.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.staticTextEdit_Path;
            this.layoutControlItem3.CustomizationFormText = "Please find the exported report at the path below.";
            this.layoutControlItem3.Location = new Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(596, 38);
            this.layoutControlItem3.Text = "File exported successfully. Please find the exported report at the path below.";
            this.layoutControlItem3.TextLocation = Locations.Top;
            this.layoutControlItem3.TextSize = new Size(373, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new Point(110, 38);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(486, 28);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.simpleButton1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new Point(0, 38);
            this.layoutControlItem1.MaxSize = new Size(110, 28);
            this.layoutControlItem1.MinSize = new Size(110, 28);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(110, 28);
            this.layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup_Remote
            // 
            this.layoutControlGroup_Remote.CustomizationFormText = "layoutControlGroup_Remote";
            this.layoutControlGroup_Remote.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem4});
            this.layoutControlGroup_Remote.Location = new Point(0, 90);
            this.layoutControlGroup_Remote.Name = "layoutControlGroup_Remote";
            this.layoutControlGroup_Remote.Size = new Size(620, 62);
            this.layoutControlGroup_Remote.Text = "layoutControlGroup_Remote";
            this.layoutControlGroup_Remote.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.staticTextEdit_Service;
            this.layoutControlItem4.CustomizationFormText = "Data sent successfully to the following Web Service endpoint.";
            this.layoutControlItem4.Location = new Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(596, 38);
            this.layoutControlItem4.Text = "Data sent successfully to the following Web Service endpoint.";
            this.layoutControlItem4.TextLocation = Locations.Top;
            this.layoutControlItem4.TextSize = new Size(373, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new Point(0, 152);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(620, 308);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(PageFinishModel);
            // 
            // PageFinishControl
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Controls.Add(this.layoutControl1);
            this.Name = "PageFinishControl";
            this.Size = new Size(640, 480);
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.staticTextEdit_Service.Properties)).EndInit();
            ((ISupportInitialize)(this.staticTextEdit_Path.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup_Disk)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup_Remote)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
