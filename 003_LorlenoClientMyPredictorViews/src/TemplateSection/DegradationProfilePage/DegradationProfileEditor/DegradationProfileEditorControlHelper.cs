/*
 * Wraps the degradation profile editor control in an OK/Cancel dialog helper, with a fixed title
 * and a starting size of 600 by 500 set through the base Init call.
 */
using System.Drawing;
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.DegradationProfilePage.DegradationProfileEditor
{
    public class DegradationProfileEditorControlHelper : BaseOkCancelDialogHelper<DegradationProfileEditorControl>
    {
        public const string DEFAULT_TITLE = "Degradation Profile Editor";
        public DegradationProfileEditorControlHelper(DegradationProfileEditorControl control)
        {
            Init(DEFAULT_TITLE, new Size(600,500),control);
        }
    }
}
