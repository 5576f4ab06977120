// Stand-in for DevExpress.XtraEditors.RangeControl: a strip whose client draws the content, with two
// thumbs the mouse drags over it; the client turns their normalized positions into the selected range and is told
// of each change, a range set in code too.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// The selection is kept both as client values and as normalized 0..1 thumb positions, and the
    /// client converts between them. Setting SelectedRange asks the client for the thumb positions
    /// and reports the change, but a null range or bound leaves the thumbs where they were. A left
    /// press takes the nearer thumb and keeps the press offset. Each drag clamps that thumb so it
    /// does not cross the other, uses whatever the client's ValidateRange leaves in the range, and
    /// reports only real changes. ShowZoomScrollBar and ToolTipController have no effect here, and
    /// BeginInit and EndInit do nothing.
    /// </summary>
    public class RangeControl : Control, IRangeControl, ISupportInitialize
    {
        private const int ThumbWidth = 6;

        private readonly RangeControlViewInfo _viewInfo = new RangeControlViewInfo();
        private IRangeControlClient _client;
        private RangeControlRange _selectedRange;
        private double _normalizedMin;
        private double _normalizedMax = 1;

        public RangeControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool ShowZoomScrollBar { get; set; }
        public IStyleController StyleController { get; set; }
        public ToolTipController ToolTipController { get; set; }

        internal RangeControlHandler Handler { get; } = new RangeControlHandler();

        public IRangeControlClient Client
        {
            get { return _client; }
            set
            {
                _client = value;
                if (_client != null) _client.OnRangeControlChanged(this);
                Invalidate();
            }
        }

        public RangeControlRange SelectedRange
        {
            get { return _selectedRange; }
            set
            {
                _selectedRange = value;
                if (_client != null && value != null && value.Minimum != null && value.Maximum != null)
                {
                    _normalizedMin = _client.GetNormalizedValue(value.Minimum);
                    _normalizedMax = _client.GetNormalizedValue(value.Maximum);
                    _client.OnRangeChanged(value.Minimum, value.Maximum);
                }
                Invalidate();
            }
        }

        public object GetViewInfo()
        {
            _viewInfo.ContentBounds = contentBounds();
            return _viewInfo;
        }

        public void BeginInit() { }
        public void EndInit() { }

        private Rectangle contentBounds()
        {
            var bounds = ClientRectangle;
            bounds.Inflate(-ThumbWidth, 0);
            if (_client != null)
            {
                bounds.Y += _client.RangeBoxTopIndent;
                bounds.Height -= _client.RangeBoxTopIndent;
            }
            return bounds;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.Clear(Appearance.Options.UseBackColor ? Appearance.BackColor : BackColor);
            if (_client == null) return;
            var bounds = contentBounds();
            if (!_client.IsValid)
            {
                TextRenderer.DrawText(e.Graphics, _client.InvalidText, Font, bounds, ForeColor);
                return;
            }
            _client.DrawContent(new RangeControlPaintEventArgs(e.Graphics, bounds));
            _viewInfo.ContentBounds = bounds;
            int minX = _viewInfo.Value2X(_normalizedMin), maxX = _viewInfo.Value2X(_normalizedMax);
            using (var shade = new SolidBrush(Color.FromArgb(96, Color.Gray)))
            {
                e.Graphics.FillRectangle(shade, bounds.X, bounds.Y, minX - bounds.X, bounds.Height);
                e.Graphics.FillRectangle(shade, maxX, bounds.Y, bounds.Right - maxX, bounds.Height);
            }
            e.Graphics.FillRectangle(Brushes.DimGray, minX - ThumbWidth / 2, bounds.Y, ThumbWidth, bounds.Height);
            e.Graphics.FillRectangle(Brushes.DimGray, maxX - ThumbWidth / 2, bounds.Y, ThumbWidth, bounds.Height);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            GetViewInfo();
            if (_client != null && e.Button == MouseButtons.Left)
            {
                int minX = _viewInfo.Value2X(_normalizedMin), maxX = _viewInfo.Value2X(_normalizedMax);
                // The nearer thumb is taken; on a tie (both thumbs at one place) the side of the click decides.
                bool min = Math.Abs(e.X - minX) < Math.Abs(e.X - maxX) || (minX == maxX && e.X < minX);
                _viewInfo.PressedInfo = new RangeControlHitInfo(min ? RangeControlHitTest.MinRangeThumb : RangeControlHitTest.MaxRangeThumb);
                Handler.Delta = e.X - (min ? minX : maxX);
                _client.UpdatePressedInfo(_viewInfo.PressedInfo);
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            var pressed = _viewInfo.PressedInfo;
            if (_client != null && pressed != null && pressed.HitTest != RangeControlHitTest.None)
            {
                double value = _viewInfo.Point2Value(new Point(e.X - Handler.Delta, e.Y));
                var range = new NormalizedRange { Minimum = _normalizedMin, Maximum = _normalizedMax };
                if (pressed.HitTest == RangeControlHitTest.MinRangeThumb) range.Minimum = Math.Min(value, _normalizedMax);
                else range.Maximum = Math.Max(value, _normalizedMin);
                _client.ValidateRange(new NormalizedRangeInfo(range));
                if (range.Minimum != _normalizedMin || range.Maximum != _normalizedMax)
                {
                    _normalizedMin = range.Minimum;
                    _normalizedMax = range.Maximum;
                    _selectedRange = new RangeControlRange(_client.GetValue(_normalizedMin), _client.GetValue(_normalizedMax));
                    _client.OnRangeChanged(_selectedRange.Minimum, _selectedRange.Maximum);
                    Invalidate();
                }
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _viewInfo.PressedInfo = new RangeControlHitInfo(RangeControlHitTest.None);
            if (_client != null) _client.UpdatePressedInfo(_viewInfo.PressedInfo);
        }
    }
}
