// Stand-in for the customization-form settings of a layout control (a design-time window; kept only).
using System.Drawing;

namespace DevExpress.XtraLayout
{
    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }
}
