namespace Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage.PublishResult
{
    using System;

    partial class PublishResultPage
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButton_DownloadAll = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource_publishResult = new System.Windows.Forms.BindingSource(this.components);
            this.gridView_publishResult = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.StateCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEditState = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.SimulationCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MessageCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProgressCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemProgressBar = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.hasPurgeDataCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit_hasDataPurged = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ErrorDetailsCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.GridControl_PublishResult = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_publishResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_publishResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_hasDataPurged)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl_PublishResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.simpleButton_DownloadAll);
            this.layoutControl1.Controls.Add(this.simpleButton_Cancel);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(579, 223, 764, 477);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1002, 444);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // simpleButton_DownloadAll
            // 
            this.simpleButton_DownloadAll.Location = new System.Drawing.Point(776, 409);
            this.simpleButton_DownloadAll.Name = "simpleButton_DownloadAll";
            this.simpleButton_DownloadAll.Size = new System.Drawing.Size(105, 23);
            this.simpleButton_DownloadAll.StyleController = this.layoutControl1;
            this.simpleButton_DownloadAll.TabIndex = 7;
            this.simpleButton_DownloadAll.Text = "Error Logs";
            this.simpleButton_DownloadAll.Click += new System.EventHandler(this.simpleButton_DownloadAll_Click);
            // 
            // simpleButton_Cancel
            // 
            this.simpleButton_Cancel.Location = new System.Drawing.Point(885, 409);
            this.simpleButton_Cancel.Name = "simpleButton_Cancel";
            this.simpleButton_Cancel.Size = new System.Drawing.Size(105, 23);
            this.simpleButton_Cancel.StyleController = this.layoutControl1;
            this.simpleButton_Cancel.TabIndex = 6;
            this.simpleButton_Cancel.Text = "Cancel";
            this.simpleButton_Cancel.Click += new System.EventHandler(this.simpleButton_Cancel_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource_publishResult;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Location = new System.Drawing.Point(12, 12);
            this.gridControl1.MainView = this.gridView_publishResult;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]{
            this.repositoryItemProgressBar,
            this.repositoryItemPictureEditState,
            this.repositoryItemCheckEdit_hasDataPurged,
            this.repositoryItemHyperLinkEdit1});
            this.gridControl1.Size = new System.Drawing.Size(978, 393);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_publishResult});
            // 
            // gridView_publishResult
            // 
            this.gridView_publishResult.ActiveFilterEnabled = false;
            this.gridView_publishResult.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.StateCol,
            this.SimulationCol,
            this.MessageCol,
            this.ProgressCol,
            this.hasPurgeDataCol,
            this.ErrorDetailsCol});
            this.gridView_publishResult.GridControl = this.gridControl1;
            this.gridView_publishResult.Name = "gridView_publishResult";
            this.gridView_publishResult.OptionsBehavior.Editable = false;
            this.gridView_publishResult.OptionsCustomization.AllowGroup = false;
            this.gridView_publishResult.OptionsDetail.ShowDetailTabs = false;
            this.gridView_publishResult.OptionsDetail.SmartDetailExpand = false;
            this.gridView_publishResult.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_publishResult.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView_publishResult.OptionsView.ShowGroupPanel = false;
            this.gridView_publishResult.RowHeight = 10;
            this.gridView_publishResult.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView_publishResult_RowCellClick);
            // 
            // StateCol
            // 
            this.StateCol.Caption = "State";
            this.StateCol.ColumnEdit = this.repositoryItemPictureEditState;
            this.StateCol.FieldName = "StatusImage";
            this.StateCol.Name = "StateCol";
            this.StateCol.OptionsColumn.AllowEdit = false;
            this.StateCol.Visible = true;
            this.StateCol.VisibleIndex = 0;
            this.StateCol.Width = 87;
            // 
            // repositoryItemPictureEditState
            // 
            this.repositoryItemPictureEditState.InitialImage = global::Lorleno.Client.MyPredictor.Properties.Resources.view;
            this.repositoryItemPictureEditState.Name = "repositoryItemPictureEditState";
            this.repositoryItemPictureEditState.NullText = "Pending...";
            // 
            // SimulationCol
            // 
            this.SimulationCol.Caption = "Simulation";
            this.SimulationCol.FieldName = "SimulationName";
            this.SimulationCol.Name = "SimulationCol";
            this.SimulationCol.Visible = true;
            this.SimulationCol.VisibleIndex = 1;
            this.SimulationCol.Width = 292;
            // 
            // MessageCol
            // 
            this.MessageCol.Caption = "Action";
            this.MessageCol.FieldName = "Message";
            this.MessageCol.Name = "MessageCol";
            this.MessageCol.OptionsColumn.AllowEdit = false;
            this.MessageCol.Visible = true;
            this.MessageCol.VisibleIndex = 2;
            this.MessageCol.Width = 374;
            // 
            // ProgressCol
            // 
            this.ProgressCol.Caption = "Progress";
            this.ProgressCol.ColumnEdit = this.repositoryItemProgressBar;
            this.ProgressCol.FieldName = "Progress.Current";
            this.ProgressCol.Name = "ProgressCol";
            this.ProgressCol.Visible = true;
            this.ProgressCol.VisibleIndex = 3;
            this.ProgressCol.Width = 152;
            // 
            // repositoryItemProgressBar
            // 
            this.repositoryItemProgressBar.EndColor = System.Drawing.Color.Green;
            this.repositoryItemProgressBar.Name = "repositoryItemProgressBar";
            this.repositoryItemProgressBar.StartColor = System.Drawing.Color.Gray;
            // 
            // hasPurgeDataCol
            // 
            this.hasPurgeDataCol.Caption = "Old Data Purged";
            this.hasPurgeDataCol.ColumnEdit = this.repositoryItemCheckEdit_hasDataPurged;
            this.hasPurgeDataCol.FieldName = "HasDataPurged";
            this.hasPurgeDataCol.Name = "hasPurgeDataCol";
            this.hasPurgeDataCol.Visible = true;
            this.hasPurgeDataCol.VisibleIndex = 4;
            this.hasPurgeDataCol.Width = 108;
            // 
            // repositoryItemCheckEdit_hasDataPurged
            // 
            this.repositoryItemCheckEdit_hasDataPurged.AutoHeight = false;
            this.repositoryItemCheckEdit_hasDataPurged.Name = "repositoryItemCheckEdit_hasDataPurged";
            // 
            // ErrorDetailsCol
            // 
            this.ErrorDetailsCol.Caption = "Error Log";
            this.ErrorDetailsCol.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.ErrorDetailsCol.FieldName = "ErrorCount";
            this.ErrorDetailsCol.Name = "ErrorDetailsCol";
            this.ErrorDetailsCol.OptionsColumn.AllowEdit = false;
            this.ErrorDetailsCol.OptionsColumn.ReadOnly = true;
            this.ErrorDetailsCol.Visible = true;
            this.ErrorDetailsCol.VisibleIndex = 5;
            this.ErrorDetailsCol.Width = 99;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.GridControl_PublishResult,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1002, 444);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // GridControl_PublishResult
            // 
            this.GridControl_PublishResult.Control = this.gridControl1;
            this.GridControl_PublishResult.Location = new System.Drawing.Point(0, 0);
            this.GridControl_PublishResult.Name = "GridControl_PublishResult";
            this.GridControl_PublishResult.Size = new System.Drawing.Size(982, 397);
            this.GridControl_PublishResult.TextSize = new System.Drawing.Size(0, 0);
            this.GridControl_PublishResult.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 397);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(764, 27);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.simpleButton_Cancel;
            this.layoutControlItem2.Location = new System.Drawing.Point(873, 397);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(109, 27);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(109, 27);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(109, 27);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.simpleButton_DownloadAll;
            this.layoutControlItem1.Location = new System.Drawing.Point(764, 397);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(109, 27);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(109, 27);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(109, 27);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // PublishResultPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1002, 444);
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "PublishResultPage";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Publish Progress";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_publishResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_publishResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_hasDataPurged)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl_PublishResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_publishResult;
        private DevExpress.XtraGrid.Columns.GridColumn StateCol;
        private DevExpress.XtraGrid.Columns.GridColumn SimulationCol;
        private DevExpress.XtraGrid.Columns.GridColumn ProgressCol;
        private DevExpress.XtraGrid.Columns.GridColumn MessageCol;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEditState;
        private DevExpress.XtraLayout.LayoutControlItem GridControl_PublishResult;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.BindingSource bindingSource_publishResult;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Cancel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn hasPurgeDataCol;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit_hasDataPurged;
        private DevExpress.XtraGrid.Columns.GridColumn ErrorDetailsCol;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_DownloadAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
