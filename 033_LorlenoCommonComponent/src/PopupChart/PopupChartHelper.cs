/*
 * Shows a PopupChart in a closable dialog titled "Chart", 900 by 650 pixels.
 */
using System.Drawing;
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Common.Component.PopupChart
{
    public class PopupChartHelper : BaseCloseDialogHelper<PopupChart>
    {
        public PopupChartHelper(PopupChart popupChart)
        {
            Init("Chart", new Size(900, 650), popupChart);
        }
    }
}
