using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Lorleno.Common.Component.UIControls
{
    /// <summary>
    /// Shows where the user is as a path of names, e.g. "Template > Simulation".
    /// </summary>
    public class NavigatorPanel : XtraUserControl
    {
        public const string SEPARATOR = " > ";

        private readonly LabelControl _path;

        public NavigatorPanel()
        {
            _path = new LabelControl { Dock = DockStyle.Fill, AutoSize = false };
            _path.Appearance.ForeColor = UtilView.H3CaptionForeColor;
            _path.Appearance.Font = UtilView.DefaultCaptionFont;
            Controls.Add(_path);
            Height = 22;
        }

        /// <summary>
        /// Null or no names leave the panel empty.
        /// </summary>
        public void LoadData(IEnumerable<string> names)
        {
            _path.Text = names == null ? string.Empty : string.Join(SEPARATOR, names);
        }

        public string PathText
        {
            get { return _path.Text; }
        }
    }
}
