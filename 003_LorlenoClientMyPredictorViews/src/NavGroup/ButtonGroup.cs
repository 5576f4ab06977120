using Microsoft.Practices.CompositeUI.SmartParts;

namespace Lorleno.Client.MyPredictor.Views.NavGroup
{
    /// <summary>
    /// Buttons above the navigation tree: create a new portfolio or open one.
    /// </summary>
    [SmartPart]
    public class ButtonGroup : NavButtonGroup
    {
        public ButtonGroup()
            : base("Create New Portfolio", p => p.AddNewHandler(), "Fail to add a new file.",
                   "Open Portfolio", p => p.OpenFileHandler(), "Fail to open the file.")
        {
            Name = "ButtonGroup";
        }
    }
}
