/*
 * Builds an appearance preference page in code, with two text boxes and three check boxes bound to
 * one PageAppearanceModel. Each control starts from the model's value, and each edit writes
 * straight back, so the model always matches the page without an apply step. As an IPagePreference
 * it reports a fixed name and id and is always valid. It passes the model's warning messages to
 * the host and forwards AfterSaved to the model.
 */
using System;
using System.Windows.Forms;

namespace Lorleno.Client.MyPredictor.Views.Preference
{
    /// <summary>
    /// Appearance preferences: the form skin, the chart palette and hatch filling, and the logic tree
    /// view.
    /// </summary>
    public class PageAppearance : UserControl, IPagePreference
    {
        /// <summary>
        /// Fixed id for this page, distinct from the ids of the General and Update pages.
        /// </summary>
        private static readonly Guid Id = new Guid("5d0c7a52-3f41-4f0e-9a43-2b1f0c6e7a02");
        /// <summary>
        /// One model per page instance; every control below reads its start value from it and
        /// writes its edits to it.
        /// </summary>
        private readonly PageAppearanceModel _model = new PageAppearanceModel();

        public PageAppearance()
        {
            TextBox style = new TextBox { Location = new System.Drawing.Point(160, 12), Width = 190, Text = _model.FormStyle };
            // The handler is attached after Text is set, so filling the box from the model does
            // not write the same value back.
            style.TextChanged += (s, e) => _model.FormStyle = style.Text;
            TextBox palette = new TextBox { Location = new System.Drawing.Point(160, 42), Width = 190, Text = _model.DefaultPalette };
            palette.TextChanged += (s, e) => _model.DefaultPalette = palette.Text;
            CheckBox always = new CheckBox { AutoSize = true, Location = new System.Drawing.Point(12, 72), Text = "Always use the default palette", Checked = _model.IsAlwaysUseDefaultPalette };
            always.CheckedChanged += (s, e) => _model.IsAlwaysUseDefaultPalette = always.Checked;
            CheckBox hatch = new CheckBox { AutoSize = true, Location = new System.Drawing.Point(12, 98), Text = "Hatch filling style", Checked = _model.IsUseHatchStyle };
            hatch.CheckedChanged += (s, e) => _model.IsUseHatchStyle = hatch.Checked;
            CheckBox tree = new CheckBox { AutoSize = true, Location = new System.Drawing.Point(12, 124), Text = "Show the logic tree view", Checked = _model.ShowTreeLogicView };
            tree.CheckedChanged += (s, e) => _model.ShowTreeLogicView = tree.Checked;

            Controls.AddRange(new Control[]
            {
                new Label { AutoSize = true, Location = new System.Drawing.Point(12, 15), Text = "Form style:" }, style,
                new Label { AutoSize = true, Location = new System.Drawing.Point(12, 45), Text = "Default palette:" }, palette,
                always, hatch, tree
            });
        }

        public string PageName { get { return "Appearance"; } }
        public Guid PageId { get { return Id; } }
        /// <summary>
        /// The warnings come from the model rather than the page, so whatever it collects from
        /// these edits reaches the host's save.
        /// </summary>
        public string[] GetWarnings() { return _model.GetWarningMessages(); }
        public bool IsValid() { return true; }
        public void AfterSaved() { _model.AfterSaved(); }
    }
}
