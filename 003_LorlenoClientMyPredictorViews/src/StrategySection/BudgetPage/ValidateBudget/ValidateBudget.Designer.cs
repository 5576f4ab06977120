namespace Lorleno.Client.MyPredictor.Views.StrategySection.BudgetPage.ValidateBudget
{
    partial class ValidateBudget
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
            this.memoEditMessages = new DevExpress.XtraEditors.MemoEdit();
            this.SuspendLayout();
            // 
            // memoEditMessages
            // 
            this.memoEditMessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEditMessages.Location = new System.Drawing.Point(0, 0);
            this.memoEditMessages.Name = "memoEditMessages";
            this.memoEditMessages.Properties.ReadOnly = true;
            this.memoEditMessages.Size = new System.Drawing.Size(460, 260);
            this.memoEditMessages.TabIndex = 0;
            // 
            // ValidateBudget
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.memoEditMessages);
            this.Name = "ValidateBudget";
            this.Size = new System.Drawing.Size(460, 260);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit memoEditMessages;
    }
}
