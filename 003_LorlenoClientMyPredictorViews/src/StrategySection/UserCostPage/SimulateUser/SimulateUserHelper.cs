/*
 * Sets up a BaseCloseDialogHelper for a SimulateUser control, calling Init once in the constructor
 * with the default title and an 800 by 600 size.
 */
using Lorleno.Client.MyPredictor.Component.ToolTip;
using Lorleno.Common.Component.DialogHelper;
using System.Drawing;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.UserCostPage.SimulateUser
{
    public class SimulateUserHelper : BaseCloseDialogHelper<SimulateUser>
    {
        public const string DEFAULT_TITLE = "Simulate User";

        public SimulateUserHelper(SimulateUser control)
        {
            Init(DEFAULT_TITLE, new Size(800, 600), control);
        }
    }
}
