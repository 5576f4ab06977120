/*
 * Gives a control link-style hover feedback and builds display label arrays for condition states.
 * The constructor sets the control's text to black and hooks its mouse events: entering turns the
 * text dark green and underlined, leaving restores black regular text, and pressing the button
 * resets the colour to black while keeping the underline. Each font change builds a new Font from
 * the current one and disposes the replaced font.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Lorleno.Client.MyPredictor.Views
{
    public class LabelAppearenceHelper
    {
        public LabelAppearenceHelper(Control button)
        {
            _button = button;
            _button.ForeColor = _rawColor;

            _button.MouseLeave += new EventHandler(button_MouseLeave);
            _button.MouseDown += new MouseEventHandler(button_MouseDown);
            _button.MouseEnter += new EventHandler(button_MouseEnter);
        }

        private void button_MouseEnter(object sender, EventArgs e)
        {
            var control = (Control)sender;
            control.ForeColor = _hoverColor;

            var oldFont = control.Font;
            control.Font = new Font(oldFont, FontStyle.Underline);
            oldFont.Dispose();
        }

        private void button_MouseLeave(object sender, EventArgs e)
        {
            var control = (Control)sender;
            control.ForeColor = _rawColor;

            var oldFont = control.Font;
            control.Font = new Font(oldFont, FontStyle.Regular);
            oldFont.Dispose();
        }

        private void button_MouseDown(object sender, MouseEventArgs e)
        {
            ((Control)sender).ForeColor = _rawColor;
        }

        /// <summary>
        /// With eight labels and includeNa, the result is "N/A", then "State 0" to "State 5", then
        /// "EoL", each using label 0 and then labels 1 to 7. With seven labels, indexes 0 to 6
        /// become "State 0" to "State 5" and "EoL".
        /// </summary>
        public static string[] CreateDisplayLabels(string[] customLabels, bool includeNa, bool appendLabel)
        {
            var textList = new List<string>();

            if (includeNa && customLabels.Length == 8)
            {
                textList.Add(getLabel(customLabels[0], "N/A", appendLabel));
            }

            int start1 = 0;
            // An eight-entry array treats entry 0 as the N/A slot, so states read from index 1 and
            // the last loop pass stops at the bounds check.
            if (customLabels.Length == 8)
            {
                start1 = 1;
            }

            for (int condition = 0; condition < customLabels.Length; condition++)
            {
                int index = start1 + condition;
                if (index >= customLabels.Length)
                    break;
                string scoreStr = "State " + condition;
                if (condition == 6) scoreStr = "EoL";
                textList.Add(getLabel(customLabels[index], scoreStr, appendLabel));
            }

            return textList.ToArray();
        }

        private static string getLabel(string label, string scoreStr, bool append)
        {
            if (string.IsNullOrEmpty(label))
                return scoreStr;

            // A null or empty label falls back to the state name. With append, "x" becomes "State
            // 2 (x)".
            return append ? string.Format("{0} ({1})", scoreStr, label) : label;
        }

        private Control _button;

        private Color _hoverColor = Color.DarkGreen;
        private Color _rawColor = Color.Black;
    }
}
