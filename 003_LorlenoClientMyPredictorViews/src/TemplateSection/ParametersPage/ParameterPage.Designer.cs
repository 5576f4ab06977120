namespace Lorleno.Client.MyPredictor.Views.TemplateSection.ParametersPage
{
    partial class ParameterPage
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource parameterBindingSource;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_Buttons;
        private DevExpress.XtraGrid.GridControl gridControl_Parameter;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Parameter;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Add;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Edit;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Remove;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.parameterBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel_Buttons = new System.Windows.Forms.FlowLayoutPanel();
            this.gridControl_Parameter = new DevExpress.XtraGrid.GridControl();
            this.gridView_Parameter = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButton_Add = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Remove = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.parameterBindingSource)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // parameterBindingSource
            // 
            this.parameterBindingSource.DataSource = typeof(Lorleno.Client.MyPredictor.Views.TemplateSection.ParametersPage.ParameterRecord);
            // 
            // gridControl_Parameter
            // 
            this.gridControl_Parameter.DataSource = this.parameterBindingSource;
            this.gridControl_Parameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Parameter.MainView = this.gridView_Parameter;
            this.gridControl_Parameter.Name = "gridControl_Parameter";
            // 
            // gridView_Parameter
            // 
            this.gridView_Parameter.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colGroup,
            this.colUnit});
            this.gridView_Parameter.GridControl = this.gridControl_Parameter;
            this.gridView_Parameter.Name = "gridView_Parameter";
            this.colName.Caption = "Parameter Name";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.VisibleIndex = 0;
            this.colGroup.Caption = "Group";
            this.colGroup.FieldName = "Group";
            this.colGroup.Name = "colGroup";
            this.colGroup.VisibleIndex = 1;
            this.colUnit.Caption = "Unit";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.VisibleIndex = 2;
            // 
            // buttons
            // 
            this.simpleButton_Add.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnAdd;
            this.simpleButton_Add.Name = "simpleButton_Add";
            this.simpleButton_Add.Size = new System.Drawing.Size(81, 24);
            this.simpleButton_Add.Text = "Add";
            this.simpleButton_Add.Click += new System.EventHandler(this.simpleButton_Add_Click);
            this.simpleButton_Edit.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnEdit;
            this.simpleButton_Edit.Name = "simpleButton_Edit";
            this.simpleButton_Edit.Size = new System.Drawing.Size(81, 24);
            this.simpleButton_Edit.Text = "Edit";
            this.simpleButton_Edit.Click += new System.EventHandler(this.simpleButton_Edit_Click);
            this.simpleButton_Remove.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnDelete;
            this.simpleButton_Remove.Name = "simpleButton_Remove";
            this.simpleButton_Remove.Size = new System.Drawing.Size(81, 24);
            this.simpleButton_Remove.Text = "Remove";
            this.simpleButton_Remove.Click += new System.EventHandler(this.simpleButton_Remove_Click);
            this.flowLayoutPanel_Buttons.Controls.Add(this.simpleButton_Add);
            this.flowLayoutPanel_Buttons.Controls.Add(this.simpleButton_Edit);
            this.flowLayoutPanel_Buttons.Controls.Add(this.simpleButton_Remove);
            this.flowLayoutPanel_Buttons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_Buttons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel_Buttons.Name = "flowLayoutPanel_Buttons";
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.RowCount = 2;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel.Controls.Add(this.gridControl_Parameter, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.flowLayoutPanel_Buttons, 0, 1);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // ParameterPage
            // 
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "ParameterPage";
            this.Size = new System.Drawing.Size(690, 394);
            ((System.ComponentModel.ISupportInitialize)(this.parameterBindingSource)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
