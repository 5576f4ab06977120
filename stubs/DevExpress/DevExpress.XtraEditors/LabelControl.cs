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

        /// <summary>Whether the text may hold HTML tags (the stand-in shows the text as it is).</summary>
        public bool AllowHtmlString { get; set; }

        private ImageAlignToText _imageAlignToText;

        /// <summary>Where the appearance's image stands beside the text.</summary>
        public ImageAlignToText ImageAlignToText
        {
            get => _imageAlignToText;
            set
            {
                _imageAlignToText = value;
                Image = Appearance.Image;
                ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                if (value == ImageAlignToText.LeftCenter) Padding = new Padding(Image?.Width ?? 0, 0, 0, 0);
            }
        }
    }
}
