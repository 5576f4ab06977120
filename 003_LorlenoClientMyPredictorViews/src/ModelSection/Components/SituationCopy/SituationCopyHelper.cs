/*
 * Shows the given SituationCopy control as an OK/Cancel dialog by passing it to the base helper's
 * Init with a fixed title and a 360 by 180 size.
 */
using Lorleno.Common.Component.DialogHelper;
using Lorleno.Client.MyPredictor.Views.ModelSection.Components.SituationCopy;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using System.Drawing;
namespace Lorleno.Client.MyPredictor.Views.ModelSection.Components.SituationCopy
{
    public class SituationCopyHelper : BaseOkCancelDialogHelper<SituationCopy>
    {
        public const string DEFAULT_TITLE = "Copy Treatment Situations";

        public SituationCopyHelper(SituationCopy control)
        {
            Init(DEFAULT_TITLE, new Size(360, 180), control);
        }
    }
}
