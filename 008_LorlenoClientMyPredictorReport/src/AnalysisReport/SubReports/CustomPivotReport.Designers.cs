using System.ComponentModel;
using System.Windows.Forms;
using global::Cysalix.Controls.PivotTableChartIntegration;

namespace Lorleno.Client.MyPredictor.Report.AnalysisReport.SubReports
{
    partial class CustomPivotReport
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
            // Child components are released only when disposing from managed code, and only if the
            // designer created a container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call must run in every case so the control's own handles are freed.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pivotTableChartUserControl = new PivotTableChartUserControl();
            this.SuspendLayout();
            // 
            // pivotTableChartUserControl
            // 
            this.pivotTableChartUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotTableChartUserControl.LayoutPrefixPath = null;
            this.pivotTableChartUserControl.Location = new System.Drawing.Point(0, 0);
            this.pivotTableChartUserControl.Name = "pivotTableChartUserControl";
            this.pivotTableChartUserControl.Size = new System.Drawing.Size(959, 715);
            this.pivotTableChartUserControl.TabIndex = 0;
            // 
            // CustomPivotReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pivotTableChartUserControl);
            this.Name = "CustomPivotReport";
            this.Size = new System.Drawing.Size(959, 715);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Docked to fill, so this single child takes the whole report area.
        /// </summary>
        private PivotTableChartUserControl pivotTableChartUserControl;
        
    }
}
