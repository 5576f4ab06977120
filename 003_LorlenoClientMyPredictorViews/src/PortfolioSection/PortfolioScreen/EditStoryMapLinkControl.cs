/*
 * Builds a two-row label/text-box editor in code and writes each text change straight into the
 * CustomFieldModel held as SectionData. doLoadData copies Label and Value into the boxes. Setting
 * Text there raises TextChanged, which writes the same values back to the model. SectionData must
 * therefore hold a CustomFieldModel before any text changes.
 */
using System.Windows.Forms;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.PortfolioSection.PortfolioScreen
{
    /// <summary>
    /// Edits the label and the URL (value) of the story map custom field given to LoadData as a
    /// CustomFieldModel; its validation decides whether OK closes the dialog.
    /// </summary>
    public class EditStoryMapLinkControl : BaseUserControl
    {
        private readonly TextBox _label = new TextBox { Dock = DockStyle.Fill };
        private readonly TextBox _url = new TextBox { Dock = DockStyle.Fill };

        public EditStoryMapLinkControl()
        {
            // Each handler casts SectionData again, so edits always go to the current model.
            _label.TextChanged += (s, e) => Model.Label = _label.Text;
            _url.TextChanged += (s, e) => Model.Value = _url.Text;

            // Column 0 sizes to its caption, and column 1 takes all remaining width.
            TableLayoutPanel layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 2 };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            layout.Controls.Add(new Label { AutoSize = true, Text = "Label:", Anchor = AnchorStyles.Left }, 0, 0);
            layout.Controls.Add(_label, 1, 0);
            layout.Controls.Add(new Label { AutoSize = true, Text = "URL:", Anchor = AnchorStyles.Left }, 0, 1);
            layout.Controls.Add(_url, 1, 1);
            Controls.Add(layout);
        }

        public CustomFieldModel Model
        {
            get { return (CustomFieldModel)SectionData; }
        }

        protected override void doLoadData()
        {
            _label.Text = Model.Label;
            _url.Text = Model.Value;
        }
    }
}
