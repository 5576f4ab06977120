namespace Lorleno.Client.MyPredictor.Views.StrategySection
{
    partial class SimulateCost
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
            this.labelControlModel = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditModel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridControlCost = new DevExpress.XtraGrid.GridControl();
            this.gridViewCost = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControlTotal = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCost)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlData
            // 
            this.labelControlData.Location = new System.Drawing.Point(12, 15);
            this.labelControlData.Name = "labelControlData";
            this.labelControlData.Size = new System.Drawing.Size(50, 13);
            this.labelControlData.TabIndex = 0;
            this.labelControlData.Text = "Data:";
            // 
            // comboBoxEditData
            // 
            this.comboBoxEditData.Location = new System.Drawing.Point(68, 12);
            this.comboBoxEditData.Name = "comboBoxEditData";
            this.comboBoxEditData.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditData.Size = new System.Drawing.Size(250, 20);
            this.comboBoxEditData.TabIndex = 1;
            // 
            // labelControlModel
            // 
            this.labelControlModel.Location = new System.Drawing.Point(12, 41);
            this.labelControlModel.Name = "labelControlModel";
            this.labelControlModel.Size = new System.Drawing.Size(50, 13);
            this.labelControlModel.TabIndex = 2;
            this.labelControlModel.Text = "Model:";
            // 
            // comboBoxEditModel
            // 
            this.comboBoxEditModel.Location = new System.Drawing.Point(68, 38);
            this.comboBoxEditModel.Name = "comboBoxEditModel";
            this.comboBoxEditModel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditModel.Size = new System.Drawing.Size(250, 20);
            this.comboBoxEditModel.TabIndex = 3;
            // 
            // gridControlCost
            // 
            this.gridControlCost.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlCost.Location = new System.Drawing.Point(12, 66);
            this.gridControlCost.MainView = this.gridViewCost;
            this.gridControlCost.Name = "gridControlCost";
            this.gridControlCost.ReadOnly = true;
            this.gridControlCost.Size = new System.Drawing.Size(736, 420);
            this.gridControlCost.TabIndex = 4;
            // 
            // gridViewCost
            // 
            this.gridViewCost.GridControl = this.gridControlCost;
            this.gridViewCost.Name = "gridViewCost";
            // 
            // labelControlTotal
            // 
            this.labelControlTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControlTotal.Location = new System.Drawing.Point(12, 494);
            this.labelControlTotal.Name = "labelControlTotal";
            this.labelControlTotal.Size = new System.Drawing.Size(400, 13);
            this.labelControlTotal.TabIndex = 5;
            // 
            // SimulateCost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlTotal);
            this.Controls.Add(this.gridControlCost);
            this.Controls.Add(this.comboBoxEditModel);
            this.Controls.Add(this.labelControlModel);
            this.Controls.Add(this.comboBoxEditData);
            this.Controls.Add(this.labelControlData);
            this.Name = "SimulateCost";
            this.Size = new System.Drawing.Size(760, 520);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCost)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlData;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditData;
        private DevExpress.XtraEditors.LabelControl labelControlModel;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditModel;
        private DevExpress.XtraGrid.GridControl gridControlCost;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCost;
        private DevExpress.XtraEditors.LabelControl labelControlTotal;
    }
}
