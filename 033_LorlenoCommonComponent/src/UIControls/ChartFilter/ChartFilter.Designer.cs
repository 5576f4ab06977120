namespace Lorleno.Common.Component.UIControls.ChartFilter
{
    partial class ChartFilter
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEdit_Selection = new DevExpress.XtraEditors.CheckEdit();
            this.checkedComboBoxEdit_Selection = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_SelectedOnly = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Selection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit_Selection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SelectedOnly)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.checkEdit_Selection);
            this.layoutControl1.Controls.Add(this.checkedComboBoxEdit_Selection);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(700, 44);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // checkEdit_Selection
            // 
            this.checkEdit_Selection.Location = new System.Drawing.Point(560, 12);
            this.checkEdit_Selection.Name = "checkEdit_Selection";
            this.checkEdit_Selection.Properties.Caption = "Show Selected Only";
            this.checkEdit_Selection.Size = new System.Drawing.Size(137, 19);
            this.checkEdit_Selection.StyleController = this.layoutControl1;
            this.checkEdit_Selection.TabIndex = 8;
            this.checkEdit_Selection.CheckedChanged += new System.EventHandler(this.checkEdit_Selection_CheckedStateChanged);
            // 
            // checkedComboBoxEdit_Selection
            // 
            this.checkedComboBoxEdit_Selection.EditValue = "";
            this.checkedComboBoxEdit_Selection.Location = new System.Drawing.Point(37, 12);
            this.checkedComboBoxEdit_Selection.Name = "checkedComboBoxEdit_Selection";
            this.checkedComboBoxEdit_Selection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEdit_Selection.Size = new System.Drawing.Size(519, 20);
            this.checkedComboBoxEdit_Selection.StyleController = this.layoutControl1;
            this.checkedComboBoxEdit_Selection.TabIndex = 7;
            this.checkedComboBoxEdit_Selection.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.checkedComboBoxEdit_Selection_Closed);
            this.checkedComboBoxEdit_Selection.EditValueChanged += new System.EventHandler(this.checkedComboBoxEdit_Selection_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem_SelectedOnly});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(700, 44);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.checkedComboBoxEdit_Selection;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem3.CustomizationFormText = "Service Filter :";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(557, 42);
            this.layoutControlItem3.Text = "Filter :";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem3.TrimClientAreaToControl = false;
            // 
            // layoutControlItem_SelectedOnly
            // 
            this.layoutControlItem_SelectedOnly.Control = this.checkEdit_Selection;
            this.layoutControlItem_SelectedOnly.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem_SelectedOnly.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem_SelectedOnly.Location = new System.Drawing.Point(557, 0);
            this.layoutControlItem_SelectedOnly.Name = "layoutControlItem_SelectedOnly";
            this.layoutControlItem_SelectedOnly.Size = new System.Drawing.Size(141, 42);
            this.layoutControlItem_SelectedOnly.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_SelectedOnly.TextVisible = false;
            this.layoutControlItem_SelectedOnly.TrimClientAreaToControl = false;
            // 
            // ChartFilter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ChartFilter";
            this.Size = new System.Drawing.Size(700, 44);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Selection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit_Selection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SelectedOnly)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        protected DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        protected DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit_Selection;
        protected DevExpress.XtraEditors.CheckEdit checkEdit_Selection;
        protected DevExpress.XtraLayout.LayoutControl layoutControl1;
        protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem_SelectedOnly;
    }
}
