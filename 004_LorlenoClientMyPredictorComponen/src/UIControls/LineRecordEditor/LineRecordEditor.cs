/*
 * Shows a caption and a text box in one row and writes every edit of the box straight back to the
 * model's ShortDescription. doLoadData builds the caption from Title and AdditionalText, then
 * fills the box from the model.
 */
using System.Windows.Forms;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Component.UIControls.LineRecordEditor
{
    /// <summary>
    /// Edits the ShortDescription of the ILineRecordEditorModel given to LoadData, under a label
    /// made of its Title (and its AdditionalText, when there is one).
    /// </summary>
    public class LineRecordEditor : BaseUserControl
    {
        private readonly Label _caption = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
        private readonly TextBox _name = new TextBox { Dock = DockStyle.Fill };

        public LineRecordEditor()
        {
            // Model is read on each change, so SectionData must already hold an
            // ILineRecordEditorModel before the text changes.
            _name.TextChanged += (s, e) => Model.ShortDescription = _name.Text;

            // The first column sizes to the caption, and the box takes the rest; only row 0 is
            // filled.
            TableLayoutPanel layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 2 };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            layout.Controls.Add(_caption, 0, 0);
            layout.Controls.Add(_name, 1, 0);
            Controls.Add(layout);
        }

        public ILineRecordEditorModel Model
        {
            get { return (ILineRecordEditorModel)SectionData; }
        }

        protected override void doLoadData()
        {
            // E.g. Title "Asset" with AdditionalText "Main" gives "Asset name (Main):"; with it
            // null or empty, "Asset name:".
            _caption.Text = string.IsNullOrEmpty(Model.AdditionalText)
                ? Model.Title + " name:"
                : Model.Title + " name (" + Model.AdditionalText + "):";
            // This raises TextChanged, which writes the same value back to the model.
            _name.Text = Model.ShortDescription;
        }
    }
}
