namespace Lorleno.Client.MyPredictor.Views.ReportView.Components.ExportSettings
{
    partial class ExportFilterSettings
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckedListBox checkedListBox_Columns;
        private DevExpress.XtraEditors.SpinEdit spinEdit_MaxYear;
        private DevExpress.XtraEditors.CheckEdit checkEdit_TreatmentOnly;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_FileType;
        private DevExpress.XtraEditors.LabelControl labelControl_MaxYear;
        private DevExpress.XtraEditors.LabelControl labelControl_FileType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.checkedListBox_Columns = new System.Windows.Forms.CheckedListBox();
            this.spinEdit_MaxYear = new DevExpress.XtraEditors.SpinEdit();
            this.checkEdit_TreatmentOnly = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEdit_FileType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_MaxYear = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_FileType = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkedListBox_Columns
            // 
            this.checkedListBox_Columns.CheckOnClick = true;
            this.checkedListBox_Columns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBox_Columns.Name = "checkedListBox_Columns";
            this.tableLayoutPanel.SetColumnSpan(this.checkedListBox_Columns, 2);
            // 
            // spinEdit_MaxYear
            // 
            this.spinEdit_MaxYear.DecimalPlaces = 0;
            this.spinEdit_MaxYear.Name = "spinEdit_MaxYear";
            // 
            // checkEdit_TreatmentOnly
            // 
            this.checkEdit_TreatmentOnly.AutoSize = true;
            this.checkEdit_TreatmentOnly.Name = "checkEdit_TreatmentOnly";
            this.checkEdit_TreatmentOnly.Text = "Treatment years only";
            this.tableLayoutPanel.SetColumnSpan(this.checkEdit_TreatmentOnly, 2);
            // 
            // comboBoxEdit_FileType
            // 
            this.comboBoxEdit_FileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEdit_FileType.Name = "comboBoxEdit_FileType";
            // 
            // labelControl_MaxYear
            // 
            this.labelControl_MaxYear.AutoSize = true;
            this.labelControl_MaxYear.Name = "labelControl_MaxYear";
            this.labelControl_MaxYear.Text = "Last year:";
            // 
            // labelControl_FileType
            // 
            this.labelControl_FileType.AutoSize = true;
            this.labelControl_FileType.Name = "labelControl_FileType";
            this.labelControl_FileType.Text = "File type:";
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowCount = 4;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel.Controls.Add(this.checkedListBox_Columns, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.labelControl_MaxYear, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.spinEdit_MaxYear, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.checkEdit_TreatmentOnly, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.labelControl_FileType, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.comboBoxEdit_FileType, 1, 3);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // ExportFilterSettings
            // 
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "ExportFilterSettings";
            this.Size = new System.Drawing.Size(340, 300);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
