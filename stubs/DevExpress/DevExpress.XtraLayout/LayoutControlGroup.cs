// Stand-in for DevExpress.XtraLayout.LayoutControlGroup: a layout cell holding other cells.
using DevExpress.Utils;
using System.Collections.Generic;

namespace DevExpress.XtraLayout
{
    public class LayoutControlGroup : LayoutGroup
    {
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public BackgroundImageOptions BackgroundImageOptions { get; } = new BackgroundImageOptions();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        /// <summary>
        /// Only stored here; DevExpress disables the group's items when False, and this stub does
        /// not.
        /// </summary>
        public bool Enabled { get; set; } = true;
    }
}
