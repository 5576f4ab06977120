namespace Lorleno.Client.MyPredictor.Views.ModelSection.Components.SituationCopy
{
    partial class SituationCopy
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
            this.labelControlSituation = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditTreatment = new DevExpress.XtraEditors.ComboBoxEdit();
            this.SuspendLayout();
            // 
            // labelControlSituation
            // 
            this.labelControlSituation.Location = new System.Drawing.Point(12, 12);
            this.labelControlSituation.Name = "labelControlSituation";
            this.labelControlSituation.Size = new System.Drawing.Size(300, 13);
            this.labelControlSituation.TabIndex = 0;
            // 
            // comboBoxEditTreatment
            // 
            this.comboBoxEditTreatment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEditTreatment.Location = new System.Drawing.Point(12, 34);
            this.comboBoxEditTreatment.Name = "comboBoxEditTreatment";
            this.comboBoxEditTreatment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditTreatment.Size = new System.Drawing.Size(300, 20);
            this.comboBoxEditTreatment.TabIndex = 1;
            // 
            // SituationCopy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxEditTreatment);
            this.Controls.Add(this.labelControlSituation);
            this.Name = "SituationCopy";
            this.Size = new System.Drawing.Size(324, 66);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlSituation;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTreatment;
    }
}
