using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lorleno.Client.MyPredictor.Views
{
    /// <summary>
    /// Gives a flat button its caption colour and shows the hover colour while the pointer is over it.
    /// </summary>
    public class ButtonAppearenceHelper
    {
        public ButtonAppearenceHelper(Control button, Color rawColor, Color hoverColor)
        {
            _button = button;
            _rawColor = rawColor;
            _hoverColor = hoverColor;
            _button.ForeColor = _rawColor;

            _button.MouseEnter += new EventHandler(button_MouseEnter);
            _button.MouseLeave += new EventHandler(button_MouseLeave);
        }

        private void button_MouseEnter(object sender, EventArgs e)
        {
            ((Control)sender).ForeColor = _hoverColor;
        }

        private void button_MouseLeave(object sender, EventArgs e)
        {
            ((Control)sender).ForeColor = _rawColor;
        }

        private Control _button;

        private Color _hoverColor;
        private Color _rawColor;
    }
}
