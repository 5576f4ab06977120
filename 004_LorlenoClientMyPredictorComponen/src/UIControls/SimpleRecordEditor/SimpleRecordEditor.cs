/*
 * Builds a two-row editor whose name box and multi-line description box write each change straight
 * into the section's model, while doLoadData copies the model's title, name and description back
 * into the controls.
 */
using System.Windows.Forms;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Component.UIControls.SimpleRecordEditor
{
    /// <summary>
    /// Edits the name and the description of a record (an ISimpleRecordEditorModel given to
    /// LoadData); the model's validators decide whether the dialog may close.
    /// </summary>
    public class SimpleRecordEditor : BaseUserControl
    {
        private readonly Label _caption = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
        private readonly TextBox _name = new TextBox { Dock = DockStyle.Fill };
        private readonly TextBox _description = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Vertical };

        public SimpleRecordEditor()
        {
            // These handlers read Model, so they rely on section data being set before either box
            // changes; filling the boxes in doLoadData also fires them, writing the same values
            // back.
            _name.TextChanged += (s, e) => Model.ShortDescription = _name.Text;
            _description.TextChanged += (s, e) => Model.LongDescription = _description.Text;

            // Column 0 sizes to its labels and column 1 takes the rest of the width; row 0 fits
            // the name box and row 1 gives the description all remaining height.
            TableLayoutPanel layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 2 };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            layout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            layout.Controls.Add(_caption, 0, 0);
            layout.Controls.Add(_name, 1, 0);
            layout.Controls.Add(new Label { AutoSize = true, Text = "Description:", Anchor = AnchorStyles.Left | AnchorStyles.Top }, 0, 1);
            layout.Controls.Add(_description, 1, 1);
            Controls.Add(layout);
        }

        /// <summary>
        /// SectionData of another type makes this cast throw InvalidCastException.
        /// </summary>
        public ISimpleRecordEditorModel Model
        {
            get { return (ISimpleRecordEditorModel)SectionData; }
        }

        protected override void doLoadData()
        {
            // For a Title of "Strategy" the caption reads "Strategy name:".
            _caption.Text = Model.Title + " name:";
            _name.Text = Model.ShortDescription;
            _description.Text = Model.LongDescription;
        }
    }
}
