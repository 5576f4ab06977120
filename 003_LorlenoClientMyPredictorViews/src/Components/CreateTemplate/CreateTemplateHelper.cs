/*
 * Opens a CreateTemplate control as an OK/Cancel dialog titled "Create New Template" at 420 by
 * 220. Result exposes the control's result through its interface for reading after the dialog
 * closes.
 */
using System.Drawing;
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Client.MyPredictor.Views.Components.CreateTemplate
{
    public class CreateTemplateHelper : BaseOkCancelDialogHelper<CreateTemplate>
    {
        public const string DEFAULT_TITLE = "Create New Template";

        public CreateTemplateHelper(CreateTemplate tmp)
        {
            Init(DEFAULT_TITLE, new Size(420, 220), tmp);
        }

        public ICreateTemplateResult Result
        {
            get { return _control.Result; }
        }
    }
}
