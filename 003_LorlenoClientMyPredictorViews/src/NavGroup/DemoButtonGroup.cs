using Microsoft.Practices.CompositeUI.SmartParts;

namespace Lorleno.Client.MyPredictor.Views.NavGroup
{
    /// <summary>
    /// Buttons above the navigation tree outside Full mode: the how-to video and contacting Cysalix.
    /// </summary>
    [SmartPart]
    public class DemoButtonGroup : NavButtonGroup
    {
        public DemoButtonGroup()
            : base("Watch How-to Video", p => p.WatchVideoHandler(), "Fail to launch video.",
                   "Contact Cysalix", p => p.ContactCysalixHandler(), "Fail to launch browser.")
        {
            Name = "DemoButtonGroup";
        }
    }
}
