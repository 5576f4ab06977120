namespace Lorleno.Client.MyPredictor.Views.OptimizationView.OptDuplicateSaveEditor
{
    partial class OptDuplicateSaveEditorControl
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
            this.layout = new System.Windows.Forms.TableLayoutPanel();
            this.label_Simulation = new System.Windows.Forms.Label();
            this.textEdit_Simulation = new DevExpress.XtraEditors.TextEdit();
            this.label_Strategy = new System.Windows.Forms.Label();
            this.textEdit_Strategy = new DevExpress.XtraEditors.TextEdit();
            this.label_Preset = new System.Windows.Forms.Label();
            this.textEdit_Preset = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.layout.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Lorleno.Client.MyPredictor.Views.OptimizationView.OptDuplicateSaveEditor.IOptDuplicateSaveEditorModel);
            // 
            // layout
            // 
            this.layout.ColumnCount = 2;
            this.layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layout.Controls.Add(this.label_Simulation, 0, 0);
            this.layout.Controls.Add(this.textEdit_Simulation, 1, 0);
            this.layout.Controls.Add(this.label_Strategy, 0, 1);
            this.layout.Controls.Add(this.textEdit_Strategy, 1, 1);
            this.layout.Controls.Add(this.label_Preset, 0, 2);
            this.layout.Controls.Add(this.textEdit_Preset, 1, 2);
            this.layout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layout.Name = "layout";
            this.layout.RowCount = 3;
            // 
            // label_Simulation
            // 
            this.label_Simulation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_Simulation.AutoSize = true;
            this.label_Simulation.Name = "label_Simulation";
            this.label_Simulation.Text = "Simulation name :";
            // 
            // textEdit_Simulation
            // 
            this.textEdit_Simulation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "SimulationShortDescription", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit_Simulation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_Simulation.Name = "textEdit_Simulation";
            // 
            // label_Strategy
            // 
            this.label_Strategy.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_Strategy.AutoSize = true;
            this.label_Strategy.Name = "label_Strategy";
            this.label_Strategy.Text = "Strategy name :";
            // 
            // textEdit_Strategy
            // 
            this.textEdit_Strategy.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "StrategyShortDescription", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit_Strategy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_Strategy.Name = "textEdit_Strategy";
            // 
            // label_Preset
            // 
            this.label_Preset.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_Preset.AutoSize = true;
            this.label_Preset.Name = "label_Preset";
            this.label_Preset.Text = "Preset name :";
            // 
            // textEdit_Preset
            // 
            this.textEdit_Preset.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PresetName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit_Preset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_Preset.Name = "textEdit_Preset";
            // 
            // OptDuplicateSaveEditorControl
            // 
            this.Controls.Add(this.layout);
            this.Name = "OptDuplicateSaveEditorControl";
            this.Size = new System.Drawing.Size(340, 110);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.layout.ResumeLayout(false);
            this.layout.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.TableLayoutPanel layout;
        private System.Windows.Forms.Label label_Simulation;
        private DevExpress.XtraEditors.TextEdit textEdit_Simulation;
        private System.Windows.Forms.Label label_Strategy;
        private DevExpress.XtraEditors.TextEdit textEdit_Strategy;
        private System.Windows.Forms.Label label_Preset;
        private DevExpress.XtraEditors.TextEdit textEdit_Preset;
    }
}
