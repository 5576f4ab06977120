/*
 * Binds one data model to a form for setting up a Likelihood of Failure (LoF) scale. A lookup
 * picks the Service Index, and a grid lists one LoF score per service state. doLoadData must run
 * after SectionData is set: it binds both BindingSources, fills the lookup from the model's
 * ServiceIndexRecords and subscribes to the model's change event. Editing a score makes the model
 * recompute its records, refreshes the grid and raises LoFUpdated. A tooltip controller shows an
 * explanation over the LoF column header, and DetachEvent, run from Dispose, unhooks the model and
 * clears the subscribers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Component;
using Lorleno.Client.MyPredictor.Component.ToolTip;
using Lorleno.Common.Component;
using Lorleno.Common.Component.Sections;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.AdvancedSetup.LoFSetup
{
    public class LoFSetupControl : BaseUserControl
    {
        private ToolTipController _toolTipController;

        /// <summary>
        /// Body of the tooltip shown over the LoF Score column header.
        /// </summary>
        private const string LoFInfo = "The Likelihood of Failure (LoF) is a qualitative assessment. The selected Service Index is used" +
                                       " to represent the likelihood/probability that a risk event would occur" +
                                       " when an asset is within each of its Service States, this is represented as a numerical value." +
                                       " As an example State 0 and State 1 are assigned a value of 1 which represents that it would be rare for a" +
                                       " risk event to occur when the asset is in excellent condition, whilst State 5 and EoL are assigned a value" +
                                       " of 5 which represents that it is almost certain that a risk event would occur" +
                                       " when an asset is nearing the end of its design life.";

        public LoFSetupControl()
        {
            InitializeComponent();
            gridViewLoF.CellValueChanged += gridviewLoF_CellValueChanged;
            // The info icon is drawn at the far end of the LoF header, which hints that the header
            // has a tooltip.
            LofCol.Image = Component.Properties.Resources.infoImage;
            LofCol.ImageAlignment = StringAlignment.Far;

            _toolTipController = new ToolTipController();
            // The shared default style is applied before the controller is attached to the grid.
            UtilView.SetToolTipControlDefaultStyle(_toolTipController);
            gridControlLoF.ToolTipController = _toolTipController;
            _toolTipController.GetActiveObjectInfo += ToolTipController_GetActiveObjectInfo;
        }

        private LoFSetupModel DataStore
        {
            // The cast throws InvalidCastException if SectionData is a different type, and it
            // yields null when SectionData is null.
            get { return (LoFSetupModel) SectionData; }
        }

        /// <summary>
        /// The event keeps its own backing field, so that DetachEvent can remove every subscriber
        /// at once.
        /// </summary>
        private EventHandler _lofUpdated;
        public event EventHandler LoFUpdated
        {
            add { _lofUpdated += value; }
            remove { _lofUpdated -= value; }
        }

        protected override void doLoadData()
        {
            base.doLoadData();

            // bindingSourceMain feeds the lookup's SelectedLoFIndex binding, and bindingSourceLoF
            // feeds the grid rows.
            bindingSourceMain.LoadData(DataStore);
            bindingSourceLoF.LoadData(DataStore.LoFScaleRecords);

            // The model raises this when its service index collection changes, so the lookup
            // redraws. DetachEvent removes the handler.
            DataStore.OciCollectionChangedViewUpdate += RefreshServiceIndexLookUpBindingSource;

            gridLookUpEditLoFIndex.Properties.DataSource = DataStore.ServiceIndexRecords;
            gridLookUpEditLoFIndex.Properties.DisplayMember = "SiDisplayName";
            // The lookup shows SiDisplayName, but the value written to SelectedLoFIndex is the
            // chosen record's OciComponent.
            gridLookUpEditLoFIndex.Properties.ValueMember = "OciComponent";

            // Stops the user from clearing the selection to null.
            gridLookUpEditLoFIndex.Properties.AllowNullInput = DefaultBoolean.False;
            gridLookUpEditLoFIndex.EditValueChanged += GridLookUpEditLoFIndex_EditValueChanged;
        }

        private void GridLookUpEditLoFIndex_EditValueChanged(object sender, EventArgs eventArgs)
        {
            if (gridLookUpEditLoFIndex.DataBindings != null && gridLookUpEditLoFIndex.DataBindings.Count > 0)
            {
                // The binding created in InitializeComponent uses the default update mode, which
                // writes only on validation. Calling WriteValue pushes the choice to the model
                // right away instead of waiting for focus to leave the editor.
                gridLookUpEditLoFIndex.DataBindings[0].WriteValue();
            }
        }

        protected void RefreshServiceIndexLookUpBindingSource(object sender, EventArgs eventArgs)
        {
            gridLookUpEditLoFIndex.Refresh();	// Refresh the look up's UI
            // Both the editor and the binding source it reads from are refreshed, so the displayed
            // text matches the updated collection.
            bindingSourceMain.RefreshUI();		// Refresh binding source referenced by look up
        }

        private void gridviewLoF_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            //Update LoF records
            DataStore.UpdateLoF();
            // The refresh runs after UpdateLoF so the grid shows the recomputed records and not
            // the old ones.
            bindingSourceLoF.RefreshUI();

            if (_lofUpdated != null)
            {
                // Subscribers receive the grid view as sender and the original cell change
                // arguments.
                _lofUpdated(sender, e);
            }
        }

        private void ToolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl.Equals(gridControlLoF))
            {
                // Converts the mouse point into a grid hit. InColumn is true only over a column
                // header, so cells get no tooltip.
                GridHitInfo info = gridViewLoF.CalcHitInfo(e.ControlMousePosition);
                if (!info.InColumn)
                    return;

                if (info.Column.Equals(LofCol))
                {
                    string toolTipInfo = LoFInfo;
                    e.Info = ToolTipHelper.CreateToolTip(LofCol, "Likelihood of Failure (LoF)", toolTipInfo);
                }
            }
        }

        /// <summary>
        /// Safe to call when no data was loaded, because each step checks for null first.
        /// </summary>
        protected void DetachEvent()
        {
            if (DataStore != null)
            {
                DataStore.OciCollectionChangedViewUpdate -= RefreshServiceIndexLookUpBindingSource;
            }

            if (_lofUpdated != null)
            {
                // Removes the combined delegate and then nulls the field, so no subscriber stays
                // attached.
                LoFUpdated -= _lofUpdated;
                _lofUpdated = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent, which the constructor calls, so an
            // explicit dispose always reaches DetachEvent.
            if (disposing && (components != null))
            {
                DetachEvent();
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSourceLoF = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridLookUpEditLoFIndex = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bindingSourceMain = new System.Windows.Forms.BindingSource(this.components);
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ServiceIndexCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlLoF = new DevExpress.XtraGrid.GridControl();
            this.gridViewLoF = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.StateCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LofCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEditLoF = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemLoFScale = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLoF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditLoFIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLoF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLoF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditLoF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLoFScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSourceLoF
            // 
            this.bindingSourceLoF.DataSource = typeof(Lorleno.Client.MyPredictor.Views.TemplateSection.AdvancedSetup.LoFSetup.LoFSetupRecord);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridLookUpEditLoFIndex);
            this.layoutControl1.Controls.Add(this.gridControlLoF);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-2013, 395, 658, 350);
            this.layoutControl1.Root = this.layoutControlGroup2;
            this.layoutControl1.Size = new System.Drawing.Size(291, 447);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl2";
            // 
            // gridLookUpEditLoFIndex
            // 
            this.gridLookUpEditLoFIndex.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMain, "SelectedLoFIndex", true) { DataSourceNullValue = null });
            this.gridLookUpEditLoFIndex.EditValue = "";
            this.gridLookUpEditLoFIndex.Location = new System.Drawing.Point(3, 34);
            this.gridLookUpEditLoFIndex.Name = "gridLookUpEditLoFIndex";
            this.gridLookUpEditLoFIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEditLoFIndex.Properties.PopupFormSize = new System.Drawing.Size(0, 80);
            this.gridLookUpEditLoFIndex.Properties.View = this.gridLookUpEdit1View;
            this.gridLookUpEditLoFIndex.Size = new System.Drawing.Size(267, 22);
            this.gridLookUpEditLoFIndex.StyleController = this.layoutControl1;
            this.gridLookUpEditLoFIndex.TabIndex = 7;
            // 
            // bindingSourceMain
            // 
            this.bindingSourceMain.DataSource = typeof(Lorleno.Client.MyPredictor.Views.TemplateSection.AdvancedSetup.LoFSetup.ILoFSetupModel);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ServiceIndexCol});
            this.gridLookUpEdit1View.DetailHeight = 100;
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.gridLookUpEdit1View.OptionsView.ShowDetailButtons = false;
            this.gridLookUpEdit1View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit1View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridLookUpEdit1View.OptionsView.ShowIndicator = false;
            this.gridLookUpEdit1View.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // ServiceIndexCol
            // 
            this.ServiceIndexCol.Caption = "Service Index";
            this.ServiceIndexCol.FieldName = "SiDisplayName";
            this.ServiceIndexCol.Name = "ServiceIndexCol";
            this.ServiceIndexCol.Visible = true;
            this.ServiceIndexCol.VisibleIndex = 0;
            // 
            // gridControlLoF
            // 
            this.gridControlLoF.DataSource = this.bindingSourceLoF;
            this.gridControlLoF.Location = new System.Drawing.Point(3, 119);
            this.gridControlLoF.MainView = this.gridViewLoF;
            this.gridControlLoF.Name = "gridControlLoF";
            this.gridControlLoF.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEditLoF});
            this.gridControlLoF.Size = new System.Drawing.Size(285, 325);
            this.gridControlLoF.TabIndex = 4;
            this.gridControlLoF.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLoF});
            // 
            // gridViewLoF
            // 
            this.gridViewLoF.Appearance.Empty.BackColor = System.Drawing.Color.Transparent;
            this.gridViewLoF.Appearance.Empty.BackColor2 = System.Drawing.Color.Transparent;
            this.gridViewLoF.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewLoF.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.StateCol,
            this.LofCol});
            this.gridViewLoF.GridControl = this.gridControlLoF;
            this.gridViewLoF.Name = "gridViewLoF";
            this.gridViewLoF.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewLoF.OptionsCustomization.AllowFilter = false;
            this.gridViewLoF.OptionsCustomization.AllowGroup = false;
            this.gridViewLoF.OptionsCustomization.AllowSort = false;
            // 
            // StateCol
            // 
            this.StateCol.Caption = "Service State";
            this.StateCol.FieldName = "DisplayState";
            this.StateCol.MaxWidth = 100;
            this.StateCol.MinWidth = 100;
            this.StateCol.Name = "StateCol";
            this.StateCol.OptionsColumn.ReadOnly = true;
            this.StateCol.Visible = true;
            this.StateCol.VisibleIndex = 0;
            this.StateCol.Width = 100;
            // 
            // LofCol
            // 
            this.LofCol.Caption = "LoF Score";
            this.LofCol.ColumnEdit = this.repositoryItemSpinEditLoF;
            this.LofCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.LofCol.FieldName = "LoF";
            this.LofCol.MaxWidth = 100;
            this.LofCol.MinWidth = 100;
            this.LofCol.Name = "LofCol";
            this.LofCol.Visible = true;
            this.LofCol.VisibleIndex = 1;
            this.LofCol.Width = 100;
            // 
            // repositoryItemSpinEditLoF
            // 
            this.repositoryItemSpinEditLoF.AutoHeight = false;
            this.repositoryItemSpinEditLoF.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEditLoF.IsFloatValue = false;
            this.repositoryItemSpinEditLoF.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repositoryItemSpinEditLoF.Mask.EditMask = "N00";
            this.repositoryItemSpinEditLoF.MaxLength = 5;
            this.repositoryItemSpinEditLoF.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.repositoryItemSpinEditLoF.Name = "repositoryItemSpinEditLoF";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemLoFScale,
            this.emptySpaceItem2,
            this.layoutControlItem1,
            this.emptySpaceItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(291, 447);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItemLoFScale
            // 
            this.layoutControlItemLoFScale.Control = this.gridControlLoF;
            this.layoutControlItemLoFScale.ImageToTextDistance = 10;
            this.layoutControlItemLoFScale.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItemLoFScale.Name = "layoutControlItemLoFScale";
            this.layoutControlItemLoFScale.Size = new System.Drawing.Size(291, 367);
            this.layoutControlItemLoFScale.Text = "Scale Likelihood of Failure (LoF) based on :";
            this.layoutControlItemLoFScale.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemLoFScale.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemLoFScale.TextSize = new System.Drawing.Size(264, 16);
            this.layoutControlItemLoFScale.TextToControlDistance = 20;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 60);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(291, 20);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridLookUpEditLoFIndex;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(273, 60);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(273, 60);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(273, 60);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Assign Likelihood of Failure (LoF) Index using : ";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(267, 16);
            this.layoutControlItem1.TextToControlDistance = 15;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(273, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(18, 60);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LoFSetupControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "LoFSetupControl";
            this.Size = new System.Drawing.Size(291, 447);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLoF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditLoFIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLoF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLoF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditLoF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLoFScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridControlLoF;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLoF;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLoFScale;
        private DevExpress.XtraGrid.Columns.GridColumn StateCol;
        private DevExpress.XtraGrid.Columns.GridColumn LofCol;
        private System.Windows.Forms.BindingSource bindingSourceMain;
        private System.Windows.Forms.BindingSource bindingSourceLoF;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEditLoFIndex;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn ServiceIndexCol;
        /// <summary>
        /// LoF score editor: whole numbers only, up to 10000, with at most 5 typed characters.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditLoF;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
