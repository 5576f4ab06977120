// Stand-in for DevExpress.XtraEditors.Controls.EditorButton: a button on an editor.

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButton
    {
        public EditorButton()
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }

        /// <summary>
        /// Width, isLeft, image, shortcut, appearance, superTip and the other image settings are
        /// dropped here, while DevExpress keeps them on the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, System.Drawing.Image image, DevExpress.Utils.KeyShortcut shortcut,
            DevExpress.Utils.AppearanceObject appearance, string toolTip, object tag, DevExpress.Utils.SuperToolTip superTip, bool enableImageTransparency)
            : this(kind)
        {
            Caption = caption;
            Enabled = enabled;
            Visible = visible;
            Tag = tag;
            ToolTip = toolTip;
        }

        public string ToolTip { get; set; }

        internal EditorButtonCollection Collection { get; set; }

        /// <summary>The button's place on its editor.</summary>
        public int Index => Collection?.IndexOf(this) ?? -1;
    }
}
