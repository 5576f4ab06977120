namespace Lorleno.Client.MyPredictor.Component.UIControls.UnboundedSimulationEditor
{
    partial class UnboundedSimulationEditor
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
            this.components = new System.ComponentModel.Container();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label_Description = new System.Windows.Forms.Label();
            this.label_Simulation = new System.Windows.Forms.Label();
            this.comboBox_Simulation = new System.Windows.Forms.ComboBox();
            this.checkBox_Unbounded = new System.Windows.Forms.CheckBox();
            this.textBox_UnboundedSimulation = new System.Windows.Forms.TextBox();
            this.textBox_UnboundedStrategy = new System.Windows.Forms.TextBox();
            this.checkBox_ZeroBudget = new System.Windows.Forms.CheckBox();
            this.textBox_ZeroBudgetSimulation = new System.Windows.Forms.TextBox();
            this.textBox_ZeroBudgetStrategy = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Lorleno.Client.MyPredictor.Component.UIControls.UnboundedSimulationEditor.IUnboundedSimulationEditorModel);
            // 
            // label_Description
            // 
            this.label_Description.Location = new System.Drawing.Point(8, 8);
            this.label_Description.Name = "label_Description";
            this.label_Description.Size = new System.Drawing.Size(484, 190);
            // 
            // label_Simulation
            // 
            this.label_Simulation.AutoSize = true;
            this.label_Simulation.Location = new System.Drawing.Point(8, 208);
            this.label_Simulation.Name = "label_Simulation";
            this.label_Simulation.Text = "Simulation :";
            // 
            // comboBox_Simulation
            // 
            this.comboBox_Simulation.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource, "SelectedGuid", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBox_Simulation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Simulation.Location = new System.Drawing.Point(160, 204);
            this.comboBox_Simulation.Name = "comboBox_Simulation";
            this.comboBox_Simulation.Size = new System.Drawing.Size(332, 21);
            // 
            // checkBox_Unbounded
            // 
            this.checkBox_Unbounded.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource, "IsUnboundedRequired", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox_Unbounded.Location = new System.Drawing.Point(8, 236);
            this.checkBox_Unbounded.Name = "checkBox_Unbounded";
            this.checkBox_Unbounded.Size = new System.Drawing.Size(484, 20);
            this.checkBox_Unbounded.Text = "New Unbound Simulation (simulation name, strategy name)";
            // 
            // textBox_UnboundedSimulation
            // 
            this.textBox_UnboundedSimulation.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "UnboundedSimulationName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBox_UnboundedSimulation.Location = new System.Drawing.Point(24, 260);
            this.textBox_UnboundedSimulation.Name = "textBox_UnboundedSimulation";
            this.textBox_UnboundedSimulation.Size = new System.Drawing.Size(230, 20);
            // 
            // textBox_UnboundedStrategy
            // 
            this.textBox_UnboundedStrategy.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "UnboundedStrategyName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBox_UnboundedStrategy.Location = new System.Drawing.Point(262, 260);
            this.textBox_UnboundedStrategy.Name = "textBox_UnboundedStrategy";
            this.textBox_UnboundedStrategy.Size = new System.Drawing.Size(230, 20);
            // 
            // checkBox_ZeroBudget
            // 
            this.checkBox_ZeroBudget.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource, "IsZeroBudgetRequired", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox_ZeroBudget.Location = new System.Drawing.Point(8, 292);
            this.checkBox_ZeroBudget.Name = "checkBox_ZeroBudget";
            this.checkBox_ZeroBudget.Size = new System.Drawing.Size(484, 20);
            this.checkBox_ZeroBudget.Text = "New Zero Budget Simulation (simulation name, strategy name)";
            // 
            // textBox_ZeroBudgetSimulation
            // 
            this.textBox_ZeroBudgetSimulation.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ZeroBudgetSimulationName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBox_ZeroBudgetSimulation.Location = new System.Drawing.Point(24, 316);
            this.textBox_ZeroBudgetSimulation.Name = "textBox_ZeroBudgetSimulation";
            this.textBox_ZeroBudgetSimulation.Size = new System.Drawing.Size(230, 20);
            // 
            // textBox_ZeroBudgetStrategy
            // 
            this.textBox_ZeroBudgetStrategy.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ZeroBudgetStrategyName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBox_ZeroBudgetStrategy.Location = new System.Drawing.Point(262, 316);
            this.textBox_ZeroBudgetStrategy.Name = "textBox_ZeroBudgetStrategy";
            this.textBox_ZeroBudgetStrategy.Size = new System.Drawing.Size(230, 20);
            // 
            // UnboundedSimulationEditor
            // 
            this.Controls.Add(this.label_Description);
            this.Controls.Add(this.label_Simulation);
            this.Controls.Add(this.comboBox_Simulation);
            this.Controls.Add(this.checkBox_Unbounded);
            this.Controls.Add(this.textBox_UnboundedSimulation);
            this.Controls.Add(this.textBox_UnboundedStrategy);
            this.Controls.Add(this.checkBox_ZeroBudget);
            this.Controls.Add(this.textBox_ZeroBudgetSimulation);
            this.Controls.Add(this.textBox_ZeroBudgetStrategy);
            this.Name = "UnboundedSimulationEditor";
            this.Size = new System.Drawing.Size(500, 350);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.Label label_Description;
        private System.Windows.Forms.Label label_Simulation;
        private System.Windows.Forms.ComboBox comboBox_Simulation;
        private System.Windows.Forms.CheckBox checkBox_Unbounded;
        private System.Windows.Forms.TextBox textBox_UnboundedSimulation;
        private System.Windows.Forms.TextBox textBox_UnboundedStrategy;
        private System.Windows.Forms.CheckBox checkBox_ZeroBudget;
        private System.Windows.Forms.TextBox textBox_ZeroBudgetSimulation;
        private System.Windows.Forms.TextBox textBox_ZeroBudgetStrategy;
    }
}
