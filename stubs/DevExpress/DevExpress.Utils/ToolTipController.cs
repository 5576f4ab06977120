// Stand-in for DevExpress.Utils.ToolTipController: shows tool tips for the controls it is set on, over a WinForms ToolTip.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ToolTipController : Component
    {
        private readonly ToolTip _toolTip = new ToolTip();
        private Control _shownOn;
        private string _shownText;

        public ToolTipController()
        {
        }

        public ToolTipController(IContainer container)
        {
            container?.Add(this);
        }

        public static ToolTipController DefaultController { get; } = new ToolTipController();

        public ToolTipLocation ToolTipLocation { get; set; }
        public int InitialDelay { get => _toolTip.InitialDelay; set => _toolTip.InitialDelay = value; }
        public int ReshowDelay { get => _toolTip.ReshowDelay; set => _toolTip.ReshowDelay = value; }
        public int AutoPopDelay { get => _toolTip.AutoPopDelay; set => _toolTip.AutoPopDelay = value; }
        public bool Rounded { get; set; }
        public bool ShowShadow { get; set; }
        public bool ShowBeak { get => _toolTip.IsBalloon; set => _toolTip.IsBalloon = value; }
        public DefaultBoolean CloseOnClick { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>Whether tool tip texts hold HTML tags (shown without the tags).</summary>
        public bool AllowHtmlText { get; set; }

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
        /// <summary>A link in a tool tip clicked (the plain tool tip this stands on shows links as text).</summary>
        public event HyperlinkClickEventHandler HyperlinkClick;

        private static string infoText(ToolTipControlInfo info)
        {
            return info.ToolTipType == ToolTipType.SuperTip && info.SuperTip != null ? info.SuperTip.ToString() : info.Text;
        }

        /// <summary>Asks the handlers for the object under the point and shows its tool tip, or hides it.</summary>
        public void ShowActiveObjectInfo(Control control, Point point)
        {
            var args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, point);
            GetActiveObjectInfo?.Invoke(this, args);
            var shown = args.Info == null ? null : args.Info.Title + "\n" + infoText(args.Info);
            // The pointer moving over the same object keeps the tool tip as it is.
            if (control == _shownOn && shown == _shownText) return;
            _shownOn = control;
            _shownText = shown;
            if (args.Info == null)
            {
                _toolTip.Hide(control);
                return;
            }
            _toolTip.ToolTipTitle = args.Info.Title ?? string.Empty;
            var text = AllowHtmlText ? System.Text.RegularExpressions.Regex.Replace(infoText(args.Info) ?? string.Empty, "<[^>]+>", string.Empty) : infoText(args.Info);
            _toolTip.Show(text, control, point.X + 16, point.Y + 16, AutoPopDelay);
        }

        public void SetToolTip(Control control, string text)
        {
            _toolTip.SetToolTip(control, text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
