/*
 * Wraps a TreatmentAdvacedSettings control in a fixed 630 by 578 OK/Cancel dialog, titled with the
 * treatment name followed by " - Advanced Settings".
 */
using System.Drawing;
using Lorleno.Common.Component.DialogHelper;


namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage
{
    public class PostTreatmentEffectHelper : BaseOkCancelDialogHelper<TreatmentAdvacedSettings>
    {
        private const string DefaultTitle = " - Advanced Settings";
        public PostTreatmentEffectHelper(TreatmentAdvacedSettings control, string TreatmentName)
        {
            Init(TreatmentName + DefaultTitle, new Size(630, 578), control);
        }
    }
}
