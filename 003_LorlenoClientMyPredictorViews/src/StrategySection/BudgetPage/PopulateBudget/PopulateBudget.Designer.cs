namespace Lorleno.Client.MyPredictor.Views.StrategySection.BudgetPage.PopulateBudget
{
    partial class PopulateBudget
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
            this.labelControlData = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditData = new DevExpress.XtraEditors.ComboBoxEdit();
            this.SuspendLayout();
            // 
            // labelControlData
            // 
            this.labelControlData.Location = new System.Drawing.Point(12, 15);
            this.labelControlData.Name = "labelControlData";
            this.labelControlData.Size = new System.Drawing.Size(60, 13);
            this.labelControlData.TabIndex = 0;
            this.labelControlData.Text = "Data:";
            // 
            // comboBoxEditData
            // 
            this.comboBoxEditData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEditData.Location = new System.Drawing.Point(78, 12);
            this.comboBoxEditData.Name = "comboBoxEditData";
            this.comboBoxEditData.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditData.Size = new System.Drawing.Size(250, 20);
            this.comboBoxEditData.TabIndex = 1;
            // 
            // PopulateBudget
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxEditData);
            this.Controls.Add(this.labelControlData);
            this.Name = "PopulateBudget";
            this.Size = new System.Drawing.Size(340, 45);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlData;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditData;
    }
}
