namespace Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage
{
    partial class EsriPublishPage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButton_Configure = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_publish = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_LinkServer = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_removeLink = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_publishAll = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_EsriPublish = new DevExpress.XtraGrid.GridControl();
            this.bindingSource_PublishGrid = new System.Windows.Forms.BindingSource(this.components);
            this.gridView_publish = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SimulationCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SimYearCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layerIdCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LayerNameCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ServiceNameCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.YearsCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StartYearCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LastPublishedCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TypeCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_publishall = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_removelinkButton = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_addlinkButton = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem_publishButton = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_EsriPublish)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_PublishGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_publish)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_publishall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_removelinkButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_addlinkButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_publishButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.simpleButton_Configure);
            this.layoutControl1.Controls.Add(this.simpleButton_publish);
            this.layoutControl1.Controls.Add(this.simpleButton_LinkServer);
            this.layoutControl1.Controls.Add(this.simpleButton_removeLink);
            this.layoutControl1.Controls.Add(this.simpleButton_publishAll);
            this.layoutControl1.Controls.Add(this.gridControl_EsriPublish);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1989, 154, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1068, 559);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // simpleButton_Configure
            // 
            this.simpleButton_Configure.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.integration_esri_small;
            this.simpleButton_Configure.Location = new System.Drawing.Point(551, 521);
            this.simpleButton_Configure.Name = "simpleButton_Configure";
            this.simpleButton_Configure.Size = new System.Drawing.Size(211, 26);
            this.simpleButton_Configure.StyleController = this.layoutControl1;
            this.simpleButton_Configure.TabIndex = 9;
            this.simpleButton_Configure.Text = "Feature Service Configuration";
            this.simpleButton_Configure.Click += new System.EventHandler(this.simpleButton_Configure_Click);
            // 
            // simpleButton_publish
            // 
            this.simpleButton_publish.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnRun;
            this.simpleButton_publish.Location = new System.Drawing.Point(12, 521);
            this.simpleButton_publish.Name = "simpleButton_publish";
            this.simpleButton_publish.Size = new System.Drawing.Size(112, 26);
            this.simpleButton_publish.StyleController = this.layoutControl1;
            this.simpleButton_publish.TabIndex = 8;
            this.simpleButton_publish.Text = "Publish";
            this.simpleButton_publish.Click += new System.EventHandler(this.simpleButton_publish_Click);
            // 
            // simpleButton_LinkServer
            // 
            this.simpleButton_LinkServer.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnAdd;
            this.simpleButton_LinkServer.Location = new System.Drawing.Point(778, 521);
            this.simpleButton_LinkServer.Name = "simpleButton_LinkServer";
            this.simpleButton_LinkServer.Size = new System.Drawing.Size(133, 26);
            this.simpleButton_LinkServer.StyleController = this.layoutControl1;
            this.simpleButton_LinkServer.TabIndex = 7;
            this.simpleButton_LinkServer.Text = "Link Service Layer";
            this.simpleButton_LinkServer.Click += new System.EventHandler(this.simpleButton_LinkServer_Click);
            // 
            // simpleButton_removeLink
            // 
            this.simpleButton_removeLink.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnDelete;
            this.simpleButton_removeLink.Location = new System.Drawing.Point(927, 521);
            this.simpleButton_removeLink.Name = "simpleButton_removeLink";
            this.simpleButton_removeLink.Size = new System.Drawing.Size(129, 26);
            this.simpleButton_removeLink.StyleController = this.layoutControl1;
            this.simpleButton_removeLink.TabIndex = 6;
            this.simpleButton_removeLink.Text = "Remove Link";
            this.simpleButton_removeLink.Click += new System.EventHandler(this.simpleButton_removeLink_Click);
            // 
            // simpleButton_publishAll
            // 
            this.simpleButton_publishAll.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnRun;
            this.simpleButton_publishAll.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.simpleButton_publishAll.Location = new System.Drawing.Point(138, 521);
            this.simpleButton_publishAll.Name = "simpleButton_publishAll";
            this.simpleButton_publishAll.Size = new System.Drawing.Size(117, 26);
            this.simpleButton_publishAll.StyleController = this.layoutControl1;
            this.simpleButton_publishAll.TabIndex = 5;
            this.simpleButton_publishAll.Text = "Publish All";
            this.simpleButton_publishAll.Click += new System.EventHandler(this.simpleButton_publishAll_Click);
            // 
            // gridControl_EsriPublish
            // 
            this.gridControl_EsriPublish.DataSource = this.bindingSource_PublishGrid;
            this.gridControl_EsriPublish.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl_EsriPublish.Location = new System.Drawing.Point(12, 12);
            this.gridControl_EsriPublish.MainView = this.gridView_publish;
            this.gridControl_EsriPublish.Name = "gridControl_EsriPublish";
            this.gridControl_EsriPublish.Size = new System.Drawing.Size(1044, 505);
            this.gridControl_EsriPublish.TabIndex = 4;
            this.gridControl_EsriPublish.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_publish});
            // 
            // bindingSource_PublishGrid
            // 
            this.bindingSource_PublishGrid.DataSource = typeof(Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage.EsriPublishPageModel);
            // 
            // gridView_publish
            // 
            this.gridView_publish.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SimulationCol,
            this.SimYearCol,
            this.layerIdCol,
            this.LayerNameCol,
            this.ServiceNameCol,
            this.YearsCol,
            this.StartYearCol,
            this.LastPublishedCol,
            this.TypeCol});
            this.gridView_publish.GridControl = this.gridControl_EsriPublish;
            this.gridView_publish.Name = "gridView_publish";
            this.gridView_publish.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView_publish.OptionsView.ShowGroupPanel = false;
            // 
            // SimulationCol
            // 
            this.SimulationCol.Caption = "Simulation";
            this.SimulationCol.FieldName = "SimulationName";
            this.SimulationCol.Name = "SimulationCol";
            this.SimulationCol.OptionsColumn.AllowEdit = false;
            this.SimulationCol.OptionsColumn.AllowFocus = false;
            this.SimulationCol.OptionsColumn.ReadOnly = true;
            this.SimulationCol.Visible = true;
            this.SimulationCol.VisibleIndex = 0;
            this.SimulationCol.Width = 225;
            // 
            // SimYearCol
            // 
            this.SimYearCol.Caption = "Years";
            this.SimYearCol.FieldName = "SimulationYears";
            this.SimYearCol.Name = "SimYearCol";
            this.SimYearCol.OptionsColumn.AllowEdit = false;
            this.SimYearCol.OptionsColumn.AllowFocus = false;
            this.SimYearCol.OptionsColumn.ReadOnly = true;
            this.SimYearCol.Visible = true;
            this.SimYearCol.VisibleIndex = 1;
            this.SimYearCol.Width = 44;
            // 
            // layerIdCol
            // 
            this.layerIdCol.Caption = "Layer ID";
            this.layerIdCol.FieldName = "LayerId";
            this.layerIdCol.Name = "layerIdCol";
            this.layerIdCol.OptionsColumn.AllowEdit = false;
            this.layerIdCol.OptionsColumn.AllowFocus = false;
            this.layerIdCol.OptionsColumn.ReadOnly = true;
            this.layerIdCol.Visible = true;
            this.layerIdCol.VisibleIndex = 2;
            this.layerIdCol.Width = 55;
            // 
            // LayerNameCol
            // 
            this.LayerNameCol.Caption = "Layer Name";
            this.LayerNameCol.FieldName = "LayerName";
            this.LayerNameCol.Name = "LayerNameCol";
            this.LayerNameCol.OptionsColumn.AllowEdit = false;
            this.LayerNameCol.OptionsColumn.AllowFocus = false;
            this.LayerNameCol.OptionsColumn.ReadOnly = true;
            this.LayerNameCol.Visible = true;
            this.LayerNameCol.VisibleIndex = 3;
            this.LayerNameCol.Width = 166;
            // 
            // ServiceNameCol
            // 
            this.ServiceNameCol.Caption = "Service Name";
            this.ServiceNameCol.FieldName = "ServiceName";
            this.ServiceNameCol.Name = "ServiceNameCol";
            this.ServiceNameCol.OptionsColumn.AllowEdit = false;
            this.ServiceNameCol.OptionsColumn.AllowFocus = false;
            this.ServiceNameCol.OptionsColumn.ReadOnly = true;
            this.ServiceNameCol.Visible = true;
            this.ServiceNameCol.VisibleIndex = 4;
            this.ServiceNameCol.Width = 163;
            // 
            // YearsCol
            // 
            this.YearsCol.Caption = "Included Year";
            this.YearsCol.FieldName = "Years";
            this.YearsCol.Name = "YearsCol";
            this.YearsCol.OptionsColumn.AllowEdit = false;
            this.YearsCol.OptionsColumn.AllowFocus = false;
            this.YearsCol.OptionsColumn.ReadOnly = true;
            this.YearsCol.Visible = true;
            this.YearsCol.VisibleIndex = 5;
            this.YearsCol.Width = 88;
            // 
            // StartYearCol
            // 
            this.StartYearCol.Caption = "Start Year";
            this.StartYearCol.FieldName = "StartYear";
            this.StartYearCol.Name = "StartYearCol";
            this.StartYearCol.OptionsColumn.AllowEdit = false;
            this.StartYearCol.OptionsColumn.AllowFocus = false;
            this.StartYearCol.OptionsColumn.ReadOnly = true;
            this.StartYearCol.Visible = true;
            this.StartYearCol.VisibleIndex = 6;
            this.StartYearCol.Width = 70;
            // 
            // LastPublishedCol
            // 
            this.LastPublishedCol.Caption = "Last Published";
            this.LastPublishedCol.FieldName = "LastPublishedStr";
            this.LastPublishedCol.Name = "LastPublishedCol";
            this.LastPublishedCol.OptionsColumn.AllowEdit = false;
            this.LastPublishedCol.OptionsColumn.AllowFocus = false;
            this.LastPublishedCol.OptionsColumn.ReadOnly = true;
            this.LastPublishedCol.Visible = true;
            this.LastPublishedCol.VisibleIndex = 7;
            this.LastPublishedCol.Width = 144;
            // 
            // TypeCol
            // 
            this.TypeCol.Caption = "Layer Type";
            this.TypeCol.FieldName = "LayerType";
            this.TypeCol.Name = "TypeCol";
            this.TypeCol.OptionsColumn.AllowEdit = false;
            this.TypeCol.OptionsColumn.AllowFocus = false;
            this.TypeCol.OptionsColumn.ReadOnly = true;
            this.TypeCol.Visible = true;
            this.TypeCol.VisibleIndex = 8;
            this.TypeCol.Width = 71;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Publish Configuration";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem_publishall,
            this.layoutControlItem_removelinkButton,
            this.layoutControlItem_addlinkButton,
            this.emptySpaceItem3,
            this.layoutControlItem_publishButton,
            this.emptySpaceItem2,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.emptySpaceItem4});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1068, 559);
            this.layoutControlGroup1.Text = "Publish Configuration";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl_EsriPublish;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1048, 509);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem_publishall
            // 
            this.layoutControlItem_publishall.Control = this.simpleButton_publishAll;
            this.layoutControlItem_publishall.Location = new System.Drawing.Point(126, 509);
            this.layoutControlItem_publishall.MaxSize = new System.Drawing.Size(121, 30);
            this.layoutControlItem_publishall.MinSize = new System.Drawing.Size(121, 30);
            this.layoutControlItem_publishall.Name = "layoutControlItem_publishall";
            this.layoutControlItem_publishall.Size = new System.Drawing.Size(121, 30);
            this.layoutControlItem_publishall.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_publishall.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_publishall.TextVisible = false;
            // 
            // layoutControlItem_removelinkButton
            // 
            this.layoutControlItem_removelinkButton.Control = this.simpleButton_removeLink;
            this.layoutControlItem_removelinkButton.Location = new System.Drawing.Point(915, 509);
            this.layoutControlItem_removelinkButton.MaxSize = new System.Drawing.Size(133, 30);
            this.layoutControlItem_removelinkButton.MinSize = new System.Drawing.Size(133, 30);
            this.layoutControlItem_removelinkButton.Name = "layoutControlItem_removelinkButton";
            this.layoutControlItem_removelinkButton.Size = new System.Drawing.Size(133, 30);
            this.layoutControlItem_removelinkButton.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_removelinkButton.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_removelinkButton.TextVisible = false;
            // 
            // layoutControlItem_addlinkButton
            // 
            this.layoutControlItem_addlinkButton.Control = this.simpleButton_LinkServer;
            this.layoutControlItem_addlinkButton.Location = new System.Drawing.Point(766, 509);
            this.layoutControlItem_addlinkButton.MaxSize = new System.Drawing.Size(137, 30);
            this.layoutControlItem_addlinkButton.MinSize = new System.Drawing.Size(137, 30);
            this.layoutControlItem_addlinkButton.Name = "layoutControlItem_addlinkButton";
            this.layoutControlItem_addlinkButton.Size = new System.Drawing.Size(137, 30);
            this.layoutControlItem_addlinkButton.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_addlinkButton.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_addlinkButton.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(903, 509);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(12, 27);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(12, 27);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(12, 30);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem_publishButton
            // 
            this.layoutControlItem_publishButton.Control = this.simpleButton_publish;
            this.layoutControlItem_publishButton.Location = new System.Drawing.Point(0, 509);
            this.layoutControlItem_publishButton.MaxSize = new System.Drawing.Size(116, 30);
            this.layoutControlItem_publishButton.MinSize = new System.Drawing.Size(116, 30);
            this.layoutControlItem_publishButton.Name = "layoutControlItem_publishButton";
            this.layoutControlItem_publishButton.Size = new System.Drawing.Size(116, 30);
            this.layoutControlItem_publishButton.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_publishButton.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_publishButton.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(116, 509);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(10, 27);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 27);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 30);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.simpleButton_Configure;
            this.layoutControlItem2.Location = new System.Drawing.Point(539, 509);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(215, 30);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(215, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(215, 30);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(247, 509);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(292, 30);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem4.Location = new System.Drawing.Point(754, 509);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(12, 27);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(12, 27);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(12, 30);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.Text = "emptySpaceItem3";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // EsriPublishPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "EsriPublishPage";
            this.Size = new System.Drawing.Size(1068, 559);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_EsriPublish)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_PublishGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_publish)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_publishall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_removelinkButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_addlinkButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_publishButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_publish;
        private DevExpress.XtraEditors.SimpleButton simpleButton_LinkServer;
        private DevExpress.XtraEditors.SimpleButton simpleButton_removeLink;
        private DevExpress.XtraEditors.SimpleButton simpleButton_publishAll;
        private DevExpress.XtraGrid.GridControl gridControl_EsriPublish;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_publish;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_publishall;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_removelinkButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_addlinkButton;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_publishButton;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private System.Windows.Forms.BindingSource bindingSource_PublishGrid;
        private DevExpress.XtraGrid.Columns.GridColumn SimulationCol;
        private DevExpress.XtraGrid.Columns.GridColumn layerIdCol;
        private DevExpress.XtraGrid.Columns.GridColumn LayerNameCol;
        private DevExpress.XtraGrid.Columns.GridColumn ServiceNameCol;
        private DevExpress.XtraGrid.Columns.GridColumn LastPublishedCol;
        private DevExpress.XtraGrid.Columns.GridColumn StartYearCol;
        private DevExpress.XtraGrid.Columns.GridColumn YearsCol;
        private DevExpress.XtraGrid.Columns.GridColumn TypeCol;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Configure;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraGrid.Columns.GridColumn SimYearCol;

    }
}
