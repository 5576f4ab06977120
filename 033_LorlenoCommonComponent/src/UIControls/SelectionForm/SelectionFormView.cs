/*
 * Shows a title over a list of options drawn as tiles with 32-pixel icons, and reports which
 * option the user picked. AddOption appends options and selects the first, SelectedIndex reads or
 * sets the single selection by position, and OptionDoubleClick passes on the list's double-clicks
 * so a dialog can treat them as confirmation.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Lorleno.Common.Component.UIControls.SelectionForm
{
    /// <summary>
    /// A list of options, each an icon with a caption, of which the user picks one. The first
    /// option added starts selected.
    /// </summary>
    public class SelectionFormView : XtraUserControl
    {
        private readonly LabelControl _title;
        private readonly ListView _options;
        private readonly ImageList _icons;

        public SelectionFormView()
        {
            _icons = new ImageList { ImageSize = new Size(32, 32), ColorDepth = ColorDepth.Depth32Bit };
            _options = new ListView
            {
                Dock = DockStyle.Fill,
                View = View.Tile,
                TileSize = new Size(420, 40),
                MultiSelect = false,
                HideSelection = false,
                LargeImageList = _icons,
                BorderStyle = BorderStyle.None
            };
            _title = new LabelControl { Text = "Please select an option:", Dock = DockStyle.Top, AutoSize = false, Height = 24 };
            // The list is added before the title so that, as WinForms docks later-added controls
            // first, the title takes the top strip and the list fills the rest.
            Controls.Add(_options);
            Controls.Add(_title);
        }

        /// <summary>
        /// Position of the selected option in the order added, or -1 when none is selected.
        /// </summary>
        public int SelectedIndex
        {
            get { return _options.SelectedIndices.Count > 0 ? _options.SelectedIndices[0] : -1; }
            set
            {
                // Clearing first means an out-of-range value such as -1 leaves nothing selected.
                _options.SelectedIndices.Clear();
                if (value >= 0 && value < _options.Items.Count)
                    _options.Items[value].Selected = true;
            }
        }

        public int OptionCount
        {
            get { return _options.Items.Count; }
        }

        public event MouseEventHandler OptionDoubleClick
        {
            add { _options.MouseDoubleClick += value; }
            remove { _options.MouseDoubleClick -= value; }
        }

        public void AddOption(Image icon, string caption)
        {
            // An option without an icon keeps image index -1, so its tile shows no image.
            var imageIndex = -1;
            if (icon != null)
            {
                _icons.Images.Add(icon);
                imageIndex = _icons.Images.Count - 1;
            }
            _options.Items.Add(new ListViewItem(caption, imageIndex));
            // Only the first option added is selected this way; after adding three, SelectedIndex
            // stays 0 until changed.
            if (_options.Items.Count == 1)
                SelectedIndex = 0;
        }

        public void HideSelectTitle()
        {
            _title.Visible = false;
        }
    }
}
