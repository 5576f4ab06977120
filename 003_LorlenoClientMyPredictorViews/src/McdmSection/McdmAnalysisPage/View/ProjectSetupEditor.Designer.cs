namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.View
{
    partial class ProjectSetupEditor
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.ListBox listBox_Available;
        private System.Windows.Forms.ListBox listBox_Chosen;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Add;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Remove;
        private DevExpress.XtraEditors.TextEdit textEdit_Template;
        private DevExpress.XtraEditors.LabelControl labelControl_Template;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_Buttons;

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
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.listBox_Available = new System.Windows.Forms.ListBox();
            this.listBox_Chosen = new System.Windows.Forms.ListBox();
            this.simpleButton_Add = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Remove = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_Template = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Template = new DevExpress.XtraEditors.LabelControl();
            this.flowLayoutPanel_Buttons = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox_Available
            // 
            this.listBox_Available.DisplayMember = "Name";
            this.listBox_Available.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox_Available.Name = "listBox_Available";
            // 
            // listBox_Chosen
            // 
            this.listBox_Chosen.DisplayMember = "Name";
            this.listBox_Chosen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox_Chosen.Name = "listBox_Chosen";
            // 
            // simpleButton_Add
            // 
            this.simpleButton_Add.Name = "simpleButton_Add";
            this.simpleButton_Add.Text = ">";
            this.simpleButton_Add.Click += new System.EventHandler(this.simpleButton_Add_Click);
            // 
            // simpleButton_Remove
            // 
            this.simpleButton_Remove.Name = "simpleButton_Remove";
            this.simpleButton_Remove.Text = "<";
            this.simpleButton_Remove.Click += new System.EventHandler(this.simpleButton_Remove_Click);
            // 
            // flowLayoutPanel_Buttons
            // 
            this.flowLayoutPanel_Buttons.AutoSize = true;
            this.flowLayoutPanel_Buttons.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel_Buttons.Controls.Add(this.simpleButton_Add);
            this.flowLayoutPanel_Buttons.Controls.Add(this.simpleButton_Remove);
            this.flowLayoutPanel_Buttons.Name = "flowLayoutPanel_Buttons";
            // 
            // labelControl_Template
            // 
            this.labelControl_Template.AutoSize = true;
            this.labelControl_Template.Name = "labelControl_Template";
            this.labelControl_Template.Text = "Project name template:";
            // 
            // textEdit_Template
            // 
            this.textEdit_Template.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_Template.Name = "textEdit_Template";
            this.tableLayoutPanel.SetColumnSpan(this.textEdit_Template, 2);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 3;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.RowCount = 2;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel.Controls.Add(this.listBox_Available, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.flowLayoutPanel_Buttons, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.listBox_Chosen, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.labelControl_Template, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.textEdit_Template, 1, 1);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // ProjectSetupEditor
            // 
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "ProjectSetupEditor";
            this.Size = new System.Drawing.Size(760, 520);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
