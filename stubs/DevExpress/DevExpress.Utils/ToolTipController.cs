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
            _toolTip.Popup += onPopup;
            _toolTip.Draw += onDraw;
            _toolTip.OwnerDraw = true;
        }

        public ToolTipController(IContainer container)
            : this()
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
        public event ToolTipControllerCalcSizeEventHandler CalcSize;
        public event ToolTipControllerCustomDrawEventHandler CustomDraw;
        public event HyperlinkClickEventHandler HyperlinkClick;

        private string _shownInfoText;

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
            _shownInfoText = args.Info.Text;
            _toolTip.ToolTipTitle = asStored(args.Info.Title ?? string.Empty);
            var text = AllowHtmlText ? System.Text.RegularExpressions.Regex.Replace(infoText(args.Info) ?? string.Empty, "<[^>]+>", string.Empty) : infoText(args.Info);
            _toolTip.Show(asStored(text), control, point.X + 16, point.Y + 16, AutoPopDelay);
        }

        /// <summary>Mono's tool tip takes "&" for a mnemonic prefix; doubled, it shows as stored.</summary>
        private static string asStored(string text)
        {
            return text?.Replace("&", "&&");
        }

        /// <summary>Lets CalcSize handlers size the tool tip about to show.</summary>
        private void onPopup(object sender, PopupEventArgs e)
        {
            if (CalcSize == null) return;
            var args = new ToolTipControllerCalcSizeEventArgs(_shownOn, e.ToolTipSize);
            CalcSize(this, args);
            e.ToolTipSize = args.Size;
        }

        /// <summary>Lets CustomDraw handlers paint the tool tip; unhandled, it is drawn where Mono's theme draws it.</summary>
        private void onDraw(object sender, DrawToolTipEventArgs e)
        {
            var args = new ToolTipControllerCustomDrawEventArgs(new Drawing.GraphicsCache(e.Graphics), new ToolTipControllerShowEventArgs(_shownOn, _shownInfoText));
            CustomDraw?.Invoke(this, args);
            if (args.Handled) return;
            e.DrawBackground();
            e.DrawBorder();
            // Mono's theme draws a title in its measured height, which cuts off a "_": here it has room below the line.
            var title = _toolTip.ToolTipTitle;
            var top = 1;
            if (title.Length > 0)
                using (var bold = new Font(e.Font, FontStyle.Bold))
                {
                    top = 16 + TextRenderer.MeasureText(title, bold).Height;
                    TextRenderer.DrawText(e.Graphics, title, bold, new Rectangle(8, 8, e.Bounds.Width, top - 8), _toolTip.ForeColor, TextFormatFlags.HidePrefix);
                }
            TextRenderer.DrawText(e.Graphics, e.ToolTipText, e.Font, new Rectangle(title.Length > 0 ? 8 : 2, top, e.Bounds.Width, e.Bounds.Height), _toolTip.ForeColor, TextFormatFlags.HidePrefix);
        }

        /// <summary>Shows an object's tool tip at the pointer, over the active window.</summary>
        public void ShowHint(ToolTipControlInfo info)
        {
            var control = Form.ActiveForm;
            if (control == null || info == null) return;
            var point = control.PointToClient(Cursor.Position);
            _shownOn = control;
            _shownText = info.Title + "\n" + info.Text;
            _toolTip.ToolTipTitle = asStored(info.Title ?? string.Empty);
            _toolTip.Show(asStored(info.Text), control, point.X + 16, point.Y + 16, AutoPopDelay);
        }

        public void HideHint()
        {
            if (_shownOn != null) _toolTip.Hide(_shownOn);
            _shownOn = null;
            _shownText = null;
        }

        public void SetToolTip(Control control, string text)
        {
            _toolTip.SetToolTip(control, asStored(text));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _toolTip.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>Shows a text at a screen point, over the active window.</summary>
        public void ShowHint(string toolTip, Point cursorPosition)
        {
            var control = Form.ActiveForm;
            if (control == null) return;
            var point = control.PointToClient(cursorPosition);
            _shownOn = control;
            _shownText = toolTip;
            _toolTip.Show(asStored(toolTip), control, point.X + 16, point.Y + 16, AutoPopDelay);
        }
    }
}
