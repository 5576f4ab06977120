namespace Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage.PublishEditor
{
    partial class PublishEditorControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource bindingSource_Main;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelControl_Simulation;
        private DevExpress.XtraEditors.LabelControl labelControl_Service;
        private DevExpress.XtraEditors.LabelControl labelControl_Name;
        private DevExpress.XtraEditors.LabelControl labelControl_Description;
        private DevExpress.XtraEditors.LabelControl labelControl_DisplayField;
        private DevExpress.XtraEditors.LabelControl labelControl_StartYear;
        private DevExpress.XtraEditors.LabelControl labelControl_Year;
        private DevExpress.XtraEditors.LabelControl labelControl_ServiceIndex;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Service;
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private DevExpress.XtraEditors.TextEdit textEdit_Description;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DisplayField;
        private DevExpress.XtraEditors.SpinEdit spinEdit_StartYear;
        private DevExpress.XtraEditors.TextEdit textEdit_Year;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_ServiceIndex;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SP;
        private DevExpress.XtraEditors.CheckEdit checkEdit_NS;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource_Main = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl_Simulation = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Service = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Name = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Description = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_DisplayField = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_StartYear = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Year = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ServiceIndex = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_Service = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Description = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEdit_DisplayField = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spinEdit_StartYear = new DevExpress.XtraEditors.SpinEdit();
            this.textEdit_Year = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEdit_ServiceIndex = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEdit_SP = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_NS = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Main)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingSource_Main
            // 
            this.bindingSource_Main.DataSource = typeof(Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage.PublishEditor.PublishEditorModel);
            // 
            // labels
            // 
            this.labelControl_Service.Text = "Feature Service:";
            this.labelControl_Name.Text = "Layer Name:";
            this.labelControl_Description.Text = "Description:";
            this.labelControl_DisplayField.Text = "Display Field:";
            this.labelControl_StartYear.Text = "Start Year:";
            this.labelControl_Year.Text = "Years:";
            this.labelControl_ServiceIndex.Text = "Service Index:";
            // 
            // editors
            // 
            this.comboBoxEdit_Service.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxEdit_Service.Name = "comboBoxEdit_Service";
            this.comboBoxEdit_Service.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_Service.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_Service_SelectedIndexChanged);
            this.textEdit_Name.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Main, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_Name.Name = "textEdit_Name";
            this.textEdit_Description.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Main, "Description", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit_Description.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_Description.Name = "textEdit_Description";
            this.comboBoxEdit_DisplayField.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource_Main, "DisplayField", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBoxEdit_DisplayField.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxEdit_DisplayField.Name = "comboBoxEdit_DisplayField";
            this.spinEdit_StartYear.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Main, "StartYear", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.spinEdit_StartYear.DecimalPlaces = 0;
            this.spinEdit_StartYear.Minimum = 1900;
            this.spinEdit_StartYear.Maximum = 2200;
            this.spinEdit_StartYear.Name = "spinEdit_StartYear";
            this.textEdit_Year.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Main, "Year", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit_Year.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_Year.Name = "textEdit_Year";
            this.comboBoxEdit_ServiceIndex.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource_Main, "ServiceIndex", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBoxEdit_ServiceIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxEdit_ServiceIndex.Name = "comboBoxEdit_ServiceIndex";
            this.comboBoxEdit_ServiceIndex.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.checkEdit_SP.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource_Main, "SPSelected", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit_SP.Name = "checkEdit_SP";
            this.checkEdit_SP.Text = "Service Potential";
            this.checkEdit_NS.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource_Main, "NSSelected", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit_NS.Name = "checkEdit_NS";
            this.checkEdit_NS.Text = "Native Scale";
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowCount = 10;
            this.tableLayoutPanel.Controls.Add(this.labelControl_Simulation, 0, 0);
            this.tableLayoutPanel.SetColumnSpan(this.labelControl_Simulation, 2);
            this.tableLayoutPanel.Controls.Add(this.labelControl_Service, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.comboBoxEdit_Service, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.labelControl_Name, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.textEdit_Name, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.labelControl_Description, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.textEdit_Description, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.labelControl_DisplayField, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.comboBoxEdit_DisplayField, 1, 4);
            this.tableLayoutPanel.Controls.Add(this.labelControl_StartYear, 0, 5);
            this.tableLayoutPanel.Controls.Add(this.spinEdit_StartYear, 1, 5);
            this.tableLayoutPanel.Controls.Add(this.labelControl_Year, 0, 6);
            this.tableLayoutPanel.Controls.Add(this.textEdit_Year, 1, 6);
            this.tableLayoutPanel.Controls.Add(this.labelControl_ServiceIndex, 0, 7);
            this.tableLayoutPanel.Controls.Add(this.comboBoxEdit_ServiceIndex, 1, 7);
            this.tableLayoutPanel.Controls.Add(this.checkEdit_SP, 1, 8);
            this.tableLayoutPanel.Controls.Add(this.checkEdit_NS, 1, 9);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // PublishEditorControl
            // 
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "PublishEditorControl";
            this.Size = new System.Drawing.Size(430, 480);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Main)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
