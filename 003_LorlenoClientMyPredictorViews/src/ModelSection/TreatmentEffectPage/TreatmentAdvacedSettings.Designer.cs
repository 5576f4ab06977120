namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage
{
    partial class TreatmentAdvacedSettings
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
            this.gridControlFilters = new DevExpress.XtraGrid.GridControl();
            this.gridViewFilters = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFilter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPostScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlServices = new DevExpress.XtraGrid.GridControl();
            this.gridViewServices = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colService = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControlLCV = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditLCV = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlUCV = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditUCV = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFilters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlServices)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlFilters
            // 
            this.gridControlFilters.Location = new System.Drawing.Point(12, 12);
            this.gridControlFilters.MainView = this.gridViewFilters;
            this.gridControlFilters.Name = "gridControlFilters";
            this.gridControlFilters.Size = new System.Drawing.Size(590, 200);
            this.gridControlFilters.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFilters});
            // 
            // gridViewFilters
            // 
            this.gridViewFilters.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFilter, this.colPostScore});
            this.gridViewFilters.GridControl = this.gridControlFilters;
            this.gridViewFilters.Name = "gridViewFilters";
            this.gridViewFilters.OptionsView.ShowGroupPanel = false;
            this.gridViewFilters.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewFilters_CustomColumnDisplayText);
            // 
            // colFilter
            // 
            this.colFilter.Caption = "Treatment Filter";
            this.colFilter.FieldName = "TreatmentFilter";
            this.colFilter.Name = "colFilter";
            this.colFilter.Visible = true;
            this.colFilter.VisibleIndex = 0;
            // 
            // colPostScore
            // 
            this.colPostScore.Caption = "Post Treatment Level";
            this.colPostScore.FieldName = "PostScore";
            this.colPostScore.Name = "colPostScore";
            this.colPostScore.Visible = true;
            this.colPostScore.VisibleIndex = 1;
            // 
            // gridControlServices
            // 
            this.gridControlServices.Location = new System.Drawing.Point(12, 222);
            this.gridControlServices.MainView = this.gridViewServices;
            this.gridControlServices.Name = "gridControlServices";
            this.gridControlServices.Size = new System.Drawing.Size(590, 200);
            this.gridControlServices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewServices});
            // 
            // gridViewServices
            // 
            this.gridViewServices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colService, this.colProfile});
            this.gridViewServices.GridControl = this.gridControlServices;
            this.gridViewServices.Name = "gridViewServices";
            this.gridViewServices.OptionsView.ShowGroupPanel = false;
            this.gridViewServices.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewServices_CustomColumnDisplayText);
            // 
            // colService
            // 
            this.colService.Caption = "Service";
            this.colService.FieldName = "Service";
            this.colService.Name = "colService";
            this.colService.Visible = true;
            this.colService.VisibleIndex = 0;
            // 
            // colProfile
            // 
            this.colProfile.Caption = "Post Treatment Degradation Profile";
            this.colProfile.FieldName = "DegradationProfileItem";
            this.colProfile.Name = "colProfile";
            this.colProfile.Visible = true;
            this.colProfile.VisibleIndex = 1;
            // 
            // labelControlLCV
            // 
            this.labelControlLCV.Location = new System.Drawing.Point(12, 437);
            this.labelControlLCV.Name = "labelControlLCV";
            this.labelControlLCV.Size = new System.Drawing.Size(150, 13);
            this.labelControlLCV.Text = "Life Cycle Variation:";
            // 
            // comboBoxEditLCV
            // 
            this.comboBoxEditLCV.Location = new System.Drawing.Point(170, 434);
            this.comboBoxEditLCV.Name = "comboBoxEditLCV";
            this.comboBoxEditLCV.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditLCV.Size = new System.Drawing.Size(250, 20);
            // 
            // labelControlUCV
            // 
            this.labelControlUCV.Location = new System.Drawing.Point(12, 463);
            this.labelControlUCV.Name = "labelControlUCV";
            this.labelControlUCV.Size = new System.Drawing.Size(150, 13);
            this.labelControlUCV.Text = "Unit Cost Variation:";
            // 
            // comboBoxEditUCV
            // 
            this.comboBoxEditUCV.Location = new System.Drawing.Point(170, 460);
            this.comboBoxEditUCV.Name = "comboBoxEditUCV";
            this.comboBoxEditUCV.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditUCV.Size = new System.Drawing.Size(250, 20);
            // 
            // TreatmentAdvacedSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlFilters);
            this.Controls.Add(this.gridControlServices);
            this.Controls.Add(this.labelControlLCV);
            this.Controls.Add(this.comboBoxEditLCV);
            this.Controls.Add(this.labelControlUCV);
            this.Controls.Add(this.comboBoxEditUCV);
            this.Name = "TreatmentAdvacedSettings";
            this.Size = new System.Drawing.Size(614, 494);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFilters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlServices)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlFilters;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFilters;
        private DevExpress.XtraGrid.Columns.GridColumn colFilter;
        private DevExpress.XtraGrid.Columns.GridColumn colPostScore;
        private DevExpress.XtraGrid.GridControl gridControlServices;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewServices;
        private DevExpress.XtraGrid.Columns.GridColumn colService;
        private DevExpress.XtraGrid.Columns.GridColumn colProfile;
        private DevExpress.XtraEditors.LabelControl labelControlLCV;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditLCV;
        private DevExpress.XtraEditors.LabelControl labelControlUCV;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditUCV;
    }
}
