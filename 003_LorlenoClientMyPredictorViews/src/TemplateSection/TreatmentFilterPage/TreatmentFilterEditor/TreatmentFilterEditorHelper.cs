/*
 * Configures the OK/Cancel dialog hosting the treatment filter editor at a fixed 420 by 430 size,
 * titled "Editor" when no title is given.
 */
using System.Drawing;
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentFilterPage.TreatmentFilterEditor
{
    public class TreatmentFilterEditorHelper : BaseOkCancelDialogHelper<EditorControl>
    {
        public const string DEFAULT_TITLE = "Editor";

        #region CTR

        public TreatmentFilterEditorHelper(EditorControl control, string title)
        {
            Init(title ?? DEFAULT_TITLE, new Size(420, 430), control);
        }

        #endregion
    }
}
