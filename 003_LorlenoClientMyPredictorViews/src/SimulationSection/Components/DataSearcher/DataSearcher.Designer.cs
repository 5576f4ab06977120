namespace Lorleno.Client.MyPredictor.Views.SimulationSection.Components.DataSearcher
{
    partial class DataSearcher
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.textBox_Search = new DevExpress.XtraEditors.TextEdit();
            this.listBox_Assets = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // textBox_Search
            // 
            this.textBox_Search.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox_Search.Name = "textBox_Search";
            this.textBox_Search.TabIndex = 0;
            this.textBox_Search.TextChanged += new System.EventHandler(this.textBox_Search_TextChanged);
            // 
            // listBox_Assets
            // 
            this.listBox_Assets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox_Assets.IntegralHeight = false;
            this.listBox_Assets.Name = "listBox_Assets";
            this.listBox_Assets.TabIndex = 1;
            this.listBox_Assets.SelectedIndexChanged += new System.EventHandler(this.listBox_Assets_SelectedIndexChanged);
            this.listBox_Assets.DoubleClick += new System.EventHandler(this.listBox_Assets_DoubleClick);
            this.listBox_Assets.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBox_Assets_KeyDown);
            // 
            // DataSearcher
            // 
            this.Controls.Add(this.listBox_Assets);
            this.Controls.Add(this.textBox_Search);
            this.Name = "DataSearcher";
            this.Size = new System.Drawing.Size(215, 500);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit textBox_Search;
        private System.Windows.Forms.ListBox listBox_Assets;
    }
}
