/*
 * Builds a form with two text boxes that copy their text into the result of the loaded
 * CreatePortfolioDS on each change, and refills them from that result on load. The browse button
 * fills the path box from a save dialog, so the path reaches the result by the same route.
 */
using System;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Common.Settings;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.Components.CreatePortfolio
{
    /// <summary>
    /// Asks for the name of a new portfolio and the file to create it in; both go into the result of
    /// the data object given to LoadData, whose validators decide whether the dialog may close.
    /// </summary>
    public class CreatePortfolio : BaseUserControl
    {
        private readonly TextBox _name = new TextBox();
        private readonly TextBox _filePath = new TextBox();

        public CreatePortfolio()
        {
            Button browse = new Button { Text = "...", Width = 30 };
            browse.Click += browse_Click;
            // Result reads SectionData on every access, so LoadData must have supplied a
            // CreatePortfolioDS before either box changes.
            _name.TextChanged += (s, e) => Result.PortfolioName = _name.Text;
            _filePath.TextChanged += (s, e) => Result.FilePath = _filePath.Text;

            TableLayoutPanel layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 3 };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            layout.Controls.Add(new Label { AutoSize = true, Text = "Portfolio name:", Anchor = AnchorStyles.Left }, 0, 0);
            layout.Controls.Add(_name, 1, 0);
            // The name box spans the path and button columns, so both rows end at the same right
            // edge.
            layout.SetColumnSpan(_name, 2);
            layout.Controls.Add(new Label { AutoSize = true, Text = "File:", Anchor = AnchorStyles.Left }, 0, 1);
            layout.Controls.Add(_filePath, 1, 1);
            layout.Controls.Add(browse, 2, 1);
            _name.Dock = DockStyle.Fill;
            _filePath.Dock = DockStyle.Fill;
            Controls.Add(layout);
        }

        public CreatePortfolioResult Result
        {
            get { return ((CreatePortfolioDS)SectionData).Result; }
        }

        protected override void doLoadData()
        {
            // Assigning Text raises TextChanged, which writes the same value back into Result.
            _name.Text = Result.PortfolioName;
            _filePath.Text = Result.FilePath;
        }

        private void browse_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                // An extension of .pfo gives the filter "Portfolio (*.pfo)|*.pfo"; the dialog
                // starts from the typed portfolio name.
                dialog.Filter = string.Format("Portfolio (*{0})|*{0}", Resources.PortfilioFileExtension);
                dialog.FileName = _name.Text;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The path changes only when the dialog returns OK, and TextChanged then
                    // carries it into Result.FilePath.
                    _filePath.Text = dialog.FileName;
                }
            }
        }
    }
}
