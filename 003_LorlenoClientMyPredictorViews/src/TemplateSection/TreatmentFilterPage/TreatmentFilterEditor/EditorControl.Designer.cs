using System.Windows.Forms;
using ErrorProvider = Cysalix.Controls.Validation.ErrorManager.ErrorProvider.ErrorProvider;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentFilterPage.TreatmentFilterEditor
{
    public partial class EditorControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private BindingSource bindingSource_Scaling;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn colScalingValue;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private GridColumn colName;
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Description;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem1;
        private BindingSource bindingSource_Main;
        private ErrorProvider errorProvider_Main;
        private SplitterItem splitterItem1;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            bindingSource_Scaling = new BindingSource(components);
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            colScalingValue = new GridColumn();
            colName = new GridColumn();
            layoutControl1 = new LayoutControl();
            memoEdit_Description = new DevExpress.XtraEditors.MemoEdit();
            bindingSource_Main = new BindingSource(components);
            textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem1 = new LayoutControlItem();
            splitterItem1 = new SplitterItem();
            errorProvider_Main = new ErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)(bindingSource_Scaling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(memoEdit_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(errorProvider_Main)).BeginInit();
            SuspendLayout();
            // 
            // bindingSource_Scaling
            // 
            bindingSource_Scaling.DataSource = typeof(Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentFilterPage.TreatmentFilterEditor.ScalingRecord);
            // 
            // gridControl1
            // 
            gridControl1.DataSource = bindingSource_Scaling;
            gridControl1.Location = new System.Drawing.Point(12, 176);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(676, 212);
            gridControl1.TabIndex = 1;
            gridControl1.ViewCollection.AddRange(new BaseView[] {
                                                                    gridView1});
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new GridColumn[] {
                                                            colScalingValue,
                                                            colName});
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.AutoPopulateColumns = false;
            gridView1.OptionsCustomization.AllowColumnMoving = false;
            gridView1.OptionsCustomization.AllowColumnResizing = false;
            gridView1.OptionsCustomization.AllowFilter = false;
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowIndicator = false;
            gridView1.CellValueChanged += gridView1_CellValueChanged;
            // 
            // colScalingValue
            // 
            colScalingValue.Caption = "Label";
            colScalingValue.FieldName = "LabelValue";
            colScalingValue.Name = "colScalingValue";
            colScalingValue.Visible = true;
            colScalingValue.VisibleIndex = 1;
            colScalingValue.Width = 125;
            // 
            // colName
            // 
            colName.Caption = "Field";
            colName.FieldName = "ScoreName";
            colName.Name = "colName";
            colName.OptionsColumn.ReadOnly = true;
            colName.Visible = true;
            colName.VisibleIndex = 0;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(memoEdit_Description);
            layoutControl1.Controls.Add(textEdit_Name);
            layoutControl1.Controls.Add(gridControl1);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(892, 244, 250, 350);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(700, 400);
            layoutControl1.TabIndex = 2;
            layoutControl1.Text = "layoutControl1";
            // 
            // memoEdit_Description
            // 
            memoEdit_Description.DataBindings.Add(new Binding("EditValue", bindingSource_Main, "LongDescription", true));
            memoEdit_Description.Location = new System.Drawing.Point(12, 68);
            memoEdit_Description.Name = "memoEdit_Description";
            memoEdit_Description.Size = new System.Drawing.Size(676, 83);
            memoEdit_Description.StyleController = layoutControl1;
            memoEdit_Description.TabIndex = 5;
            // 
            // bindingSource_Main
            // 
            bindingSource_Main.DataSource = typeof(Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentFilterPage.TreatmentFilterEditor.TreatmentFilterEditorModel);
            // 
            // textEdit_Name
            // 
            textEdit_Name.DataBindings.Add(new Binding("EditValue", bindingSource_Main, "ShortDescription", true));
            textEdit_Name.Location = new System.Drawing.Point(12, 28);
            textEdit_Name.Name = "textEdit_Name";
            textEdit_Name.Size = new System.Drawing.Size(676, 20);
            textEdit_Name.StyleController = layoutControl1;
            textEdit_Name.TabIndex = 3;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                                                                        layoutControlItem2,
                                                                        layoutControlItem3,
                                                                        layoutControlItem1, splitterItem1});
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(700, 400);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = textEdit_Name;
            layoutControlItem2.CustomizationFormText = "Name";
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(680, 40);
            layoutControlItem2.Text = "Treatment Filter Name :";
            layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem2.TextSize = new System.Drawing.Size(114, 13);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem3.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            layoutControlItem3.Control = memoEdit_Description;
            layoutControlItem3.CustomizationFormText = "Description";
            layoutControlItem3.Location = new System.Drawing.Point(0, 40);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(680, 103);
            layoutControlItem3.Text = "Description :";
            layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem3.TextSize = new System.Drawing.Size(114, 13);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem1.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            layoutControlItem1.Control = gridControl1;
            layoutControlItem1.CustomizationFormText = "Labels";
            layoutControlItem1.Location = new System.Drawing.Point(0, 148);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(680, 232);
            layoutControlItem1.Text = "Labels :";
            layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem1.TextSize = new System.Drawing.Size(114, 13);
            // 
            // splitterItem1
            // 
            splitterItem1.AllowHotTrack = true;
            splitterItem1.CustomizationFormText = "splitterItem1";
            splitterItem1.Location = new System.Drawing.Point(0, 143);
            splitterItem1.Name = "splitterItem1";
            splitterItem1.Size = new System.Drawing.Size(680, 5);
            // 
            // errorProvider_Main
            // 
            errorProvider_Main.ContainerControl = this;
            errorProvider_Main.DataSource = bindingSource_Main;
            // 
            // EditorControl
            // 
            AutoScaleMode = AutoScaleMode.Inherit;
            Controls.Add(layoutControl1);
            Name = "EditorControl";
            Size = new System.Drawing.Size(700, 400);
            ((System.ComponentModel.ISupportInitialize)(bindingSource_Scaling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(memoEdit_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(errorProvider_Main)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
