/*
 * Shows a SimpleRecordEditor in a 420 by 240 OK/Cancel dialog, titled "Editor" when the given
 * title is null.
 */
using System.Drawing;
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Client.MyPredictor.Component.UIControls.SimpleRecordEditor
{
    public class SimpleRecordEditorHelper : BaseOkCancelDialogHelper<SimpleRecordEditor>
    {
        public const string DEFAULT_TITLE = "Editor";

        public SimpleRecordEditorHelper(SimpleRecordEditor control, string title)
        {
            Init(title ?? DEFAULT_TITLE, new Size(420, 240), control);
        }
    }
}
