/*
 * Wraps a PricingForm in an OK/Cancel dialog titled "Pricing Report" with a fixed 360 by 360 size,
 * set once in the constructor.
 */
using Lorleno.Common.Component.DialogHelper;
using System.Drawing;

namespace Lorleno.Client.MyPredictor.Views.ReportView.Components.PricingForm
{
    public class PricingFormHelper : BaseOkCancelDialogHelper<PricingForm>
    {
        public const string DEFAULT_TITLE = "Pricing Report";

        public PricingFormHelper(PricingForm report)
        {
            base.Init(DEFAULT_TITLE, new Size(360, 360), report);
        }
    }
}
