/*
 * Wraps a DPSimulationUserControl in a dialog through the base helper, titled with DEFAULT_TITLE,
 * sized 1280 by 690, with resizing turned off once Init has run.
 */
using Lorleno.Client.MyPredictor.Component;
using Lorleno.Common.Component.DialogHelper;
using System.Drawing;

namespace Lorleno.Client.MyPredictor.Views.PortfolioSection.DPSimulation
{
    public class DPSimulationHelper : BaseCloseDialogHelper<DPSimulationUserControl>
    {
        public const string DEFAULT_TITLE = "Degradation Point Simulator";

        public DPSimulationHelper(DPSimulationUserControl control)
        {
            Init(DEFAULT_TITLE, new Size(1280, 690), control);
            DisableFormResize();
        }
    }
}
