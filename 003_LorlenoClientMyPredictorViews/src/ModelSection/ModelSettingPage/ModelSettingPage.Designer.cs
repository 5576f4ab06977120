namespace Lorleno.Client.MyPredictor.Views.ModelSection.ModelSettingPage
{
    partial class ModelSettingPage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                {
                    _presenter.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit_Description = new DevExpress.XtraEditors.MemoEdit();
            this.radioGroup_TriggerOption = new DevExpress.XtraEditors.RadioGroup();
            this.bindingSource_Data = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.errorProvider = new Cysalix.Controls.Validation.ErrorManager.ErrorProvider.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.textEdit_Name);
            this.layoutControl1.Controls.Add(this.memoEdit_Description);
            this.layoutControl1.Controls.Add(this.radioGroup_TriggerOption);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(700, 400);
            this.layoutControl1.TabIndex = 0;
            // 
            // textEdit_Name
            // 
            this.textEdit_Name.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Data, "Name", true));
            this.textEdit_Name.Location = new System.Drawing.Point(134, 12);
            this.textEdit_Name.Name = "textEdit_Name";
            this.textEdit_Name.Size = new System.Drawing.Size(554, 22);
            this.textEdit_Name.StyleController = this.layoutControl1;
            this.textEdit_Name.TabIndex = 4;
            // 
            // memoEdit_Description
            // 
            this.memoEdit_Description.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Data, "Description", true));
            this.memoEdit_Description.Location = new System.Drawing.Point(134, 38);
            this.memoEdit_Description.Name = "memoEdit_Description";
            this.memoEdit_Description.Size = new System.Drawing.Size(554, 96);
            this.memoEdit_Description.StyleController = this.layoutControl1;
            this.memoEdit_Description.TabIndex = 5;
            // 
            // radioGroup_TriggerOption
            // 
            this.radioGroup_TriggerOption.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Data, "TriggerOption", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.radioGroup_TriggerOption.Name = "radioGroup_TriggerOption";
            this.radioGroup_TriggerOption.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(Lorleno.Common.TriggerOption.NativeScale, "Native Scale"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(Lorleno.Common.TriggerOption.Score, "Service State"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(Lorleno.Common.TriggerOption.Any, "Any")});
            this.radioGroup_TriggerOption.Location = new System.Drawing.Point(134, 138);
            this.radioGroup_TriggerOption.Size = new System.Drawing.Size(554, 29);
            this.radioGroup_TriggerOption.StyleController = this.layoutControl1;
            this.radioGroup_TriggerOption.TabIndex = 6;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(700, 400);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEdit_Name;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(680, 26);
            this.layoutControlItem1.Text = "Model Name :";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(118, 16);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.memoEdit_Description;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(680, 100);
            this.layoutControlItem2.Text = "Description :";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(118, 16);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.radioGroup_TriggerOption;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 126);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(680, 33);
            this.layoutControlItem3.Text = "Treatment Trigger :";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(118, 16);
            // 
            // bindingSource_Data
            // 
            this.bindingSource_Data.DataSource = typeof(Lorleno.Client.MyPredictor.Views.ModelSection.ModelSettingPage.DataObjects.ModelSettingPageDS);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            this.errorProvider.DataSource = this.bindingSource_Data;
            // 
            // ModelSettingPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ModelSettingPage";
            this.Size = new System.Drawing.Size(700, 400);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Description;
        private DevExpress.XtraEditors.RadioGroup radioGroup_TriggerOption;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private System.Windows.Forms.BindingSource bindingSource_Data;
        private Cysalix.Controls.Validation.ErrorManager.ErrorProvider.ErrorProvider errorProvider;
    }
}
