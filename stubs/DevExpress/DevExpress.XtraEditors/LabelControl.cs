// Stand-in for DevExpress.XtraEditors.LabelControl: a Label whose appearance sets its font and
// colours.
using DevExpress.Utils;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        private LabelAutoSizeMode _autoSizeMode;

        public LabelControl()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public IStyleController StyleController { get; set; }
        public ToolTipController ToolTipController { get; set; }

        private ToolTip _toolTip;

        /// <summary>The text shown when the pointer rests on the label.</summary>
        public string ToolTip
        {
            get => _toolTip?.GetToolTip(this) ?? string.Empty;
            set
            {
                if (_toolTip == null) _toolTip = new ToolTip();
                _toolTip.SetToolTip(this, value);
            }
        }

        public LabelAutoSizeMode AutoSizeMode
        {
            get => _autoSizeMode;
            set { _autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Horizontal; }
        }
    }
}
