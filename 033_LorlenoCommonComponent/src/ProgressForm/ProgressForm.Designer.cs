namespace Lorleno.Common.Component.ProgressForm
{
	partial class ProgressForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label progressLabel;
		private DevExpress.XtraEditors.SimpleButton simpleButton_Cancel;
		private DevExpress.XtraEditors.ProgressBarControl simulationProgressBar;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ProgressBar;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_CancelButton;
    private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_MarqueeProgressBar;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.progressLabel = new System.Windows.Forms.Label();
			this.simpleButton_Cancel = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.marqueeProgressBarControl = new DevExpress.XtraEditors.MarqueeProgressBarControl();
			this.simulationProgressBar = new DevExpress.XtraEditors.ProgressBarControl();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem_ProgressBar = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem_CancelButton = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem_MarqueeProgressBar = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simulationProgressBar.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ProgressBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_CancelButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_MarqueeProgressBar)).BeginInit();
			this.SuspendLayout();
			// 
			// progressLabel
			// 
			this.progressLabel.Location = new System.Drawing.Point(12, 12);
			this.progressLabel.Name = "progressLabel";
			this.progressLabel.Size = new System.Drawing.Size(340, 20);
			this.progressLabel.TabIndex = 2;
			this.progressLabel.Text = "Loading ...";
			// 
			// simpleButton_Cancel
			// 
			this.simpleButton_Cancel.Location = new System.Drawing.Point(271, 36);
			this.simpleButton_Cancel.Name = "simpleButton_Cancel";
			this.simpleButton_Cancel.Size = new System.Drawing.Size(81, 26);
			this.simpleButton_Cancel.StyleController = this.layoutControl1;
			this.simpleButton_Cancel.TabIndex = 3;
			this.simpleButton_Cancel.Text = "Cancel";
			this.simpleButton_Cancel.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.marqueeProgressBarControl);
			this.layoutControl1.Controls.Add(this.progressLabel);
			this.layoutControl1.Controls.Add(this.simpleButton_Cancel);
			this.layoutControl1.Controls.Add(this.simulationProgressBar);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(364, 74);
			this.layoutControl1.TabIndex = 5;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// marqueeProgressBarControl
			// 
			this.marqueeProgressBarControl.EditValue = 0;
			this.marqueeProgressBarControl.Location = new System.Drawing.Point(138, 36);
			this.marqueeProgressBarControl.Name = "marqueeProgressBarControl";
			this.marqueeProgressBarControl.Size = new System.Drawing.Size(129, 26);
			this.marqueeProgressBarControl.StyleController = this.layoutControl1;
			this.marqueeProgressBarControl.TabIndex = 5;
			// 
			// simulationProgressBar
			// 
			this.simulationProgressBar.Location = new System.Drawing.Point(12, 36);
			this.simulationProgressBar.Name = "simulationProgressBar";
			this.simulationProgressBar.Size = new System.Drawing.Size(122, 26);
			this.simulationProgressBar.StyleController = this.layoutControl1;
			this.simulationProgressBar.TabIndex = 4;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem_ProgressBar,
            this.layoutControlItem_CancelButton,
            this.layoutControlItem_MarqueeProgressBar});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Size = new System.Drawing.Size(364, 74);
			this.layoutControlGroup1.Text = "layoutControlGroup1";
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.progressLabel;
			this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(344, 24);
			this.layoutControlItem1.Text = "layoutControlItem1";
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextToControlDistance = 0;
			this.layoutControlItem1.TextVisible = false;
			// 
			// layoutControlItem_ProgressBar
			// 
			this.layoutControlItem_ProgressBar.Control = this.simulationProgressBar;
			this.layoutControlItem_ProgressBar.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.layoutControlItem_ProgressBar.CustomizationFormText = "layoutControlItem2";
			this.layoutControlItem_ProgressBar.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItem_ProgressBar.MinSize = new System.Drawing.Size(54, 16);
			this.layoutControlItem_ProgressBar.Name = "layoutControlItem_ProgressBar";
			this.layoutControlItem_ProgressBar.Size = new System.Drawing.Size(126, 30);
			this.layoutControlItem_ProgressBar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem_ProgressBar.Text = "layoutControlItem_ProgressBar";
			this.layoutControlItem_ProgressBar.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem_ProgressBar.TextToControlDistance = 0;
			this.layoutControlItem_ProgressBar.TextVisible = false;
			this.layoutControlItem_ProgressBar.TrimClientAreaToControl = false;
			// 
			// layoutControlItem_CancelButton
			// 
			this.layoutControlItem_CancelButton.Control = this.simpleButton_Cancel;
			this.layoutControlItem_CancelButton.CustomizationFormText = "layoutControlItem3";
			this.layoutControlItem_CancelButton.Location = new System.Drawing.Point(259, 24);
			this.layoutControlItem_CancelButton.MaxSize = new System.Drawing.Size(85, 30);
			this.layoutControlItem_CancelButton.MinSize = new System.Drawing.Size(85, 30);
			this.layoutControlItem_CancelButton.Name = "layoutControlItem_CancelButton";
			this.layoutControlItem_CancelButton.Size = new System.Drawing.Size(85, 30);
			this.layoutControlItem_CancelButton.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem_CancelButton.Text = "layoutControlItem_CancelButton";
			this.layoutControlItem_CancelButton.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem_CancelButton.TextToControlDistance = 0;
			this.layoutControlItem_CancelButton.TextVisible = false;
			// 
			// layoutControlItem_MarqueeProgressBar
			// 
			this.layoutControlItem_MarqueeProgressBar.Control = this.marqueeProgressBarControl;
			this.layoutControlItem_MarqueeProgressBar.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.layoutControlItem_MarqueeProgressBar.CustomizationFormText = "layoutControlItem_MarqueeProgressBar";
			this.layoutControlItem_MarqueeProgressBar.Location = new System.Drawing.Point(126, 24);
			this.layoutControlItem_MarqueeProgressBar.MinSize = new System.Drawing.Size(54, 16);
			this.layoutControlItem_MarqueeProgressBar.Name = "layoutControlItem_MarqueeProgressBar";
			this.layoutControlItem_MarqueeProgressBar.Size = new System.Drawing.Size(133, 30);
			this.layoutControlItem_MarqueeProgressBar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem_MarqueeProgressBar.Text = "layoutControlItem_MarqueeProgressBar";
			this.layoutControlItem_MarqueeProgressBar.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem_MarqueeProgressBar.TextToControlDistance = 0;
			this.layoutControlItem_MarqueeProgressBar.TextVisible = false;
			this.layoutControlItem_MarqueeProgressBar.TrimClientAreaToControl = false;
			// 
			// ProgressForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(364, 74);
			this.Controls.Add(this.layoutControl1);
			this.Name = "ProgressForm";
			this.Text = "Task";
			this.Load += new System.EventHandler(this.ProgressForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simulationProgressBar.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ProgressBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_CancelButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_MarqueeProgressBar)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
