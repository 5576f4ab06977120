/*
 * A settings page bound to a PageFilePathModel through a BindingSource, whose text and check boxes
 * update the model as they change. doLoadData attaches the model and shows the simulation and
 * service names. Validation commits pending edits and then checks the model's rules. Browse sets
 * FilePath from a save dialog and refreshes the bindings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lorleno.Common.Component;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.OpenSpatial.PageFilePath
{
    /// <summary>
    /// Edits the asset category and where the document goes: a file, a remote service uri, or
    /// both.
    /// </summary>
    public class PageFilePathControl : BaseUserControl
    {
        private Label label_Simulation;
        private TextBox textEdit_AssetCategory;
        private CheckBox checkEdit_Disk;
        private TextBox textEdit_FilePath;
        private Button button_Browse;
        private CheckBox checkEdit_Remote;
        private TextBox textEdit_ServerUri;
        private BindingSource bindingSource;

        public PageFilePathControl()
        {
            InitializeComponent();
        }

        private PageFilePathModel DataStore
        {
            get { return (PageFilePathModel)SectionData; }
        }

        protected override void doLoadData()
        {
            base.doLoadData();
            // The bindings are built in InitializeComponent but attach to the model only here,
            // once the section data has been set.
            bindingSource.DataSource = DataStore;
            label_Simulation.Text = string.Format("Simulation: {0}    Service: {1}", DataStore.SimulationName, DataStore.ServiceName);
        }

        protected override ValidateResult doValidation()
        {
            var result = base.doValidation();
            // EndEdit pushes any pending edit into the model before the rules read it.
            bindingSource.EndEdit();
            // The rules run even when base validation has already failed. They are checked in this
            // order, and only the first failing message is shown and recorded.
            foreach (var ruleset in new[] { PageFilePathModel.Properties.AssetCategory, PageFilePathModel.Properties.IsExportDisk, PageFilePathModel.Properties.FilePath, PageFilePathModel.Properties.ServerUri })
            {
                var message = DataStore[ruleset];
                if (!string.IsNullOrEmpty(message))
                {
                    result.Message = message;
                    result.Source = Name;
                    GlobalMessageBox.Show(message);
                    break;
                }
            }
            return result;
        }

        private void button_Browse_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current FilePath and offers only .xml files.
            using (var dialog = new SaveFileDialog { Filter = "XML files (*.xml)|*.xml", FileName = DataStore.FilePath })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    DataStore.FilePath = dialog.FileName;
                    // FilePath was set on the model directly rather than through the box, so the
                    // bindings are reset to reread the model's values.
                    bindingSource.ResetBindings(false);
                }
            }
        }

        private void InitializeComponent()
        {
            bindingSource = new BindingSource();
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, Padding = new Padding(8) };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            label_Simulation = new Label { Name = "label_Simulation", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
            textEdit_AssetCategory = new TextBox { Name = "textEdit_AssetCategory", Dock = DockStyle.Fill };
            textEdit_AssetCategory.DataBindings.Add(new Binding("Text", bindingSource, PageFilePathModel.Properties.AssetCategory, true, DataSourceUpdateMode.OnPropertyChanged));
            checkEdit_Disk = new CheckBox { Name = "checkEdit_Disk", Text = "Save to file", Dock = DockStyle.Fill };
            checkEdit_Disk.DataBindings.Add(new Binding("Checked", bindingSource, PageFilePathModel.Properties.IsExportDisk, true, DataSourceUpdateMode.OnPropertyChanged));
            textEdit_FilePath = new TextBox { Name = "textEdit_FilePath", Dock = DockStyle.Fill };
            textEdit_FilePath.DataBindings.Add(new Binding("Text", bindingSource, PageFilePathModel.Properties.FilePath, true, DataSourceUpdateMode.OnPropertyChanged));
            button_Browse = new Button { Name = "button_Browse", Text = "...", AutoSize = true };
            button_Browse.Click += button_Browse_Click;
            checkEdit_Remote = new CheckBox { Name = "checkEdit_Remote", Text = "Send to service", Dock = DockStyle.Fill };
            checkEdit_Remote.DataBindings.Add(new Binding("Checked", bindingSource, PageFilePathModel.Properties.IsExportRemote, true, DataSourceUpdateMode.OnPropertyChanged));
            textEdit_ServerUri = new TextBox { Name = "textEdit_ServerUri", Dock = DockStyle.Fill };
            textEdit_ServerUri.DataBindings.Add(new Binding("Text", bindingSource, PageFilePathModel.Properties.ServerUri, true, DataSourceUpdateMode.OnPropertyChanged));

            table.Controls.Add(label_Simulation, 0, 0);
            table.SetColumnSpan(label_Simulation, 3);
            table.Controls.Add(new Label { Text = "Asset category:", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft }, 0, 1);
            table.Controls.Add(textEdit_AssetCategory, 1, 1);
            table.Controls.Add(checkEdit_Disk, 0, 2);
            table.Controls.Add(textEdit_FilePath, 1, 2);
            table.Controls.Add(button_Browse, 2, 2);
            table.Controls.Add(checkEdit_Remote, 0, 3);
            table.Controls.Add(textEdit_ServerUri, 1, 3);
            for (var i = 0; i < 4; i++)
                table.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            addStandardControl(textEdit_AssetCategory, "Asset category");
            addStandardControl(textEdit_FilePath, "File path");
            addStandardControl(textEdit_ServerUri, "Service URI");
            Controls.Add(table);
            Name = "PageFilePathControl";
            Size = new Size(600, 400);
        }
    }
}
