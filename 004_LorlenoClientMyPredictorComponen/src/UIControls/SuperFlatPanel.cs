using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Lorleno.Client.MyPredictor.Component.UIControls
{
    /// <summary>
    /// A flat panel without border that holds the super flat buttons of a screen; the screens
    /// set its colours.
    /// </summary>
    public class SuperFlatPanel : PanelControl
    {
        public SuperFlatPanel()
        {
            BorderStyle = BorderStyles.NoBorder;
        }
    }
}
