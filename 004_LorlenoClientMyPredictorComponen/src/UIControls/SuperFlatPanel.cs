using DevExpress.XtraEditors;

namespace Lorleno.Client.MyPredictor.Component.UIControls
{
    /// <summary>
    /// The flat panel that groups a screen's SuperFlatButtons; the screens set its border and
    /// colours.
    /// </summary>
    public class SuperFlatPanel : PanelControl
    {
    }
}
