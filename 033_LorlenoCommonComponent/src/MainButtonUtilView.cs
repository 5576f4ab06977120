/*
 * Styles DevExpress SimpleButtons with one look and switches them between an enabled and a
 * disabled look. ApplyStyle sets the colors, font, image and a fixed 83 by 30 size, and attaches
 * the shared static Paint handler. EnableMainButtonStyle sets the colors and the Enabled flag. The
 * handler reads both to draw a border only while the button is disabled. Unsubscribe detaches that
 * handler from each button in an array.
 */
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace Lorleno.Common.Component
{
    /// <summary>
    /// 业务窗体按钮样式.
    /// </summary>
    public class MainButtonUtilView
    {
        /// <summary>
        /// Each call adds the handler again, so styling one button twice makes it draw its border
        /// twice per paint.
        /// </summary>
        public static void ApplyStyle(SimpleButton button, Bitmap buttonImage)
        {
            button.Appearance.BackColor = UtilView.MainColor_ActivationBlue;
            button.Appearance.Font = new Font("Tahoma", 10);
            button.Appearance.ForeColor = Color.White;
            button.Appearance.Options.UseBackColor = true;
            button.Appearance.Options.UseFont = true;
            button.Appearance.Options.UseForeColor = true;
            button.Image = buttonImage;
            button.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            button.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            // Equal minimum and maximum sizes pin the button at 83 by 30, so layout cannot stretch
            // or shrink it.
            button.MaximumSize = new Size(83, 30);
            button.MinimumSize = new Size(83, 30);
            button.Size = new System.Drawing.Size(83, 30);
            button.LookAndFeel.UseDefaultLookAndFeel = false;
            button.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            button.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

            button.Paint += simpleButton_Paint;
        }

        public static void Unsubscribe(SimpleButton[] buttons)
        {
            foreach(var item in buttons)
            {
                item.Paint -= simpleButton_Paint;
            }
        }

        public static void EnableMainButtonStyle(SimpleButton button, bool enabled)
        {
            // The Use flags are set here too, so the colors below apply even on a button
            // ApplyStyle never touched.
            button.Appearance.Options.UseBackColor = true;
            button.Appearance.Options.UseFont = true;
            button.Appearance.Options.UseForeColor = true;

            if (enabled)
            {
                button.Appearance.BackColor = UtilView.MainColor_ActivationBlue;
                button.Appearance.ForeColor = Color.White;
                button.Appearance.Options.UseBorderColor = false;
            }
            else
            {
                // Disabled buttons get a transparent back and a white border color, which
                // simpleButton_Paint draws as an outline.
                button.Appearance.BackColor = Color.Transparent;
                button.Appearance.BorderColor = Color.White;
                button.Appearance.Options.UseBorderColor = true;
            }

            // Enabled is set last. The Paint handler checks it to decide whether to draw.
            button.Enabled = enabled;
        }

        private static void simpleButton_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            var button = (SimpleButton)sender;
            if (!button.Enabled)
            {
                Graphics graphics = e.Graphics;
                // One pixel is taken off the width and height because DrawRectangle's right and
                // bottom edges are drawn on Location plus Size. For an 83 by 30 clip at the
                // origin, the outline covers x 0 to 82 and y 0 to 29.
                Rectangle rectangle = new Rectangle(e.ClipRectangle.Location, new System.Drawing.Size(e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 1));
                graphics.DrawRectangle(new Pen(button.Appearance.BorderColor), rectangle);
            }
        }
    }
}
