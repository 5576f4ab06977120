// Stand-in for DevExpress.XtraEditors.SimpleButton: a Button that can be given a style controller and measures the size its text needs.
using System;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// StyleController, ImageLocation and ShowFocusRectangle are only stored; border styles become
    /// flat or standard looks, and CalcBestSize pads the measured text by fixed margins.
    /// </summary>
    public class SimpleButton : Button
    {
        private BorderStyles _borderStyle;

        public SimpleButton()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public DefaultBoolean ShowFocusRectangle { get; set; }

        public BorderStyles BorderStyle
        {
            get => _borderStyle;
            set
            {
                _borderStyle = value;
                FlatStyle = value == BorderStyles.Simple || value == BorderStyles.Flat || value == BorderStyles.NoBorder ? FlatStyle.Flat : FlatStyle.Standard;
            }
        }

        /// <summary>The older name of BorderStyle.</summary>
        public BorderStyles ButtonStyle { get => BorderStyle; set => BorderStyle = value; }

        public IStyleController StyleController { get; set; }
        public ImageLocation ImageLocation { get; set; }

        public Size CalcBestSize()
        {
            var text = TextRenderer.MeasureText(Text ?? string.Empty, Font);
            return new Size(text.Width + Padding.Horizontal + 16, Math.Max(Height, text.Height + 8));
        }
    }
}
