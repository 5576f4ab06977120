/*
 * Hands a ParameterEditor control, a title and a fixed 605 by 200 size to the base dialog helper's
 * Init.
 */
using System.Drawing;
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.ParametersPage.ParameterEditor
{
    public class ParameterEditorHelper : BaseOkCancelDialogHelper<ParameterEditor>
    {
        public ParameterEditorHelper(ParameterEditor control, string title)
        {
            base.Init(title, new Size(605, 200), control);
        }
    }
}
