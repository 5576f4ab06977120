/*
 * Wizard page that lists the portfolio's MCDM analyses in a drop-down and takes a CSV path, typed
 * in or chosen with a save dialog. Loading fills the controls from the shared ExportWizardState.
 * Validating copies them back and reports a message when no listed analysis is chosen or the path
 * is blank.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Common.Component;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.ProjectExport
{
    /// <summary>
    /// Chooses the MCDM analysis to export and the CSV file it is written to.
    /// </summary>
    public class PageProjectControl : BaseUserControl
    {
        private ComboBox comboBox_Analysis;
        private TextBox textEdit_FilePath;
        private Button button_Browse;

        public PageProjectControl()
        {
            InitializeComponent();
        }

        private ExportWizardState DataStore
        {
            get { return (ExportWizardState)SectionData; }
        }

        protected override void doLoadData()
        {
            base.doLoadData();
            // The binding source is the dictionary's key/value pairs, so with DisplayMember
            // "Value" and ValueMember "Key" the list shows names and SelectedValue yields the
            // Guid.
            comboBox_Analysis.DataSource = DataStore.McdmAnalyses.ToList();
            // Keys and the pair list enumerate the same dictionary in the same order, so a key's
            // position equals its row. An analysis not in the list gives -1, leaving nothing
            // selected.
            comboBox_Analysis.SelectedIndex = DataStore.McdmAnalyses.Keys.ToList().IndexOf(DataStore.McdmAnalysis);
            textEdit_FilePath.Text = DataStore.FilePath;
        }

        protected override ValidateResult doValidation()
        {
            var result = base.doValidation();
            // The typed path and choice are stored before any check, so they are kept even when a
            // message follows.
            DataStore.FilePath = textEdit_FilePath.Text;
            // With nothing selected SelectedValue is not a Guid, and Guid.Empty is stored.
            DataStore.McdmAnalysis = comboBox_Analysis.SelectedValue is Guid ? (Guid)comboBox_Analysis.SelectedValue : Guid.Empty;
            string message = null;
            // The analysis is checked first, so only one message is shown even when both inputs
            // are missing.
            if (!DataStore.McdmAnalyses.ContainsKey(DataStore.McdmAnalysis))
                message = "Select an MCDM analysis.";
            else if (string.IsNullOrWhiteSpace(DataStore.FilePath))
                message = "Enter the file path.";
            if (message != null)
            {
                result.Message = message;
                result.Source = Name;
                GlobalMessageBox.Show(message);
            }
            return result;
        }

        private void button_Browse_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current path and changes the text box only when confirmed
            // with OK.
            using (var dialog = new SaveFileDialog { Filter = "CSV files (*.csv)|*.csv", FileName = textEdit_FilePath.Text })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    textEdit_FilePath.Text = dialog.FileName;
                }
            }
        }

        private void InitializeComponent()
        {
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, Padding = new Padding(8) };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            comboBox_Analysis = new ComboBox { Name = "comboBox_Analysis", Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Value", ValueMember = "Key" };
            textEdit_FilePath = new TextBox { Name = "textEdit_FilePath", Dock = DockStyle.Fill };
            button_Browse = new Button { Name = "button_Browse", Text = "...", AutoSize = true };
            button_Browse.Click += button_Browse_Click;

            table.Controls.Add(new Label { Text = "MCDM analysis:", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft }, 0, 0);
            table.Controls.Add(comboBox_Analysis, 1, 0);
            table.Controls.Add(new Label { Text = "File path:", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft }, 0, 1);
            table.Controls.Add(textEdit_FilePath, 1, 1);
            table.Controls.Add(button_Browse, 2, 1);
            for (var i = 0; i < 2; i++)
                table.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            Controls.Add(table);
            Name = "PageProjectControl";
            Size = new Size(600, 400);
        }
    }
}
