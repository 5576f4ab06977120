// Stand-in for DevExpress.Utils.AppearanceObject: font and colours of a control or caption. Changed
// tells the owner to apply them.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        private Font _font;
        private Color _foreColor, _backColor, _backColor2, _linkColor, _borderColor;

        public event EventHandler Changed;

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        public Font Font { get => _font; set { _font = value; onChanged(); } }
        public Color ForeColor { get => _foreColor; set { _foreColor = value; onChanged(); } }
        public Color BackColor { get => _backColor; set { _backColor = value; onChanged(); } }
        public Color BackColor2 { get => _backColor2; set { _backColor2 = value; onChanged(); } }
        public Color LinkColor { get => _linkColor; set { _linkColor = value; onChanged(); } }
        public Color BorderColor { get => _borderColor; set { _borderColor = value; onChanged(); } }

        /// <summary>Draws text in the bounds with this appearance's font (the default font when none is set).</summary>
        public void DrawString(Drawing.GraphicsCache cache, string text, Rectangle bounds, Brush brush)
        {
            cache.Graphics.DrawString(text, _font ?? System.Windows.Forms.Control.DefaultFont, brush, bounds);
        }

        /// <summary>Sets on the control each setting that has been given.</summary>
        public void ApplyTo(System.Windows.Forms.Control control)
        {
            if (_font != null) control.Font = _font;
            if (!_foreColor.IsEmpty) control.ForeColor = _foreColor;
            if (!_backColor.IsEmpty) control.BackColor = _backColor;
        }

        private void onChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    
        /// <summary>Takes the colours and font of another appearance.</summary>
        public void Assign(AppearanceObject source)
        {
            _font = source._font;
            _foreColor = source._foreColor;
            _backColor = source._backColor;
            _backColor2 = source._backColor2;
            onChanged();
        }
    }
}
