using System.Windows.Forms;

namespace Lorleno.Client.MyPredictor.Component.UIControls
{
    /// <summary>
    /// A flat button without border or focus cue, so only its image and text show; the screens
    /// set its colours and images.
    /// </summary>
    public class SuperFlatButton : Button
    {
        public SuperFlatButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
        }

        protected override bool ShowFocusCues => false;
    }
}
