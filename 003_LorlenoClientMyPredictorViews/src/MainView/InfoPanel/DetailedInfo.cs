/*
 * A read-only two-column grid of captions and text boxes. doLoadData rebuilds it from the
 * section's IDetailedSectionInfo each time data is loaded.
 */
using System.Windows.Forms;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.MainView.InfoPanel
{
    /// <summary>
    /// Shows, read-only, the details of the open section (the IDetailedSectionInfo given to LoadData).
    /// </summary>
    public class DetailedInfo : BaseUserControl
    {
        private readonly TableLayoutPanel _layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };

        public DetailedInfo()
        {
            _layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            _layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            Controls.Add(_layout);
        }

        protected override void doLoadData()
        {
            var info = (IDetailedSectionInfo)SectionData;
            // Clearing first makes a repeated load rebuild the six rows instead of appending them
            // after the old ones.
            _layout.Controls.Clear();
            addRow("Portfolio:", info.Portfolio);
            addRow("Template:", info.Template);
            addRow("Name:", info.Name);
            addRow("Type:", info.Type);
            addRow("Path:", info.Path);
            addRow("Description:", info.Description);
        }

        private void addRow(string caption, string value)
        {
            // Each row adds two controls, so half the current control count is the next row index.
            // For example, after Portfolio and Template there are 4 controls, so Name goes to row
            // 2.
            int row = _layout.Controls.Count / 2;
            _layout.Controls.Add(new Label { AutoSize = true, Text = caption, Anchor = AnchorStyles.Left | AnchorStyles.Top }, 0, row);
            // A null value is shown as empty text.
            _layout.Controls.Add(new TextBox { ReadOnly = true, Text = value ?? string.Empty, Dock = DockStyle.Fill }, 1, row);
        }
    }
}
