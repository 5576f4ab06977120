using System.Drawing;
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Client.MyPredictor.Component.UIControls.LineRecordEditor
{
    /// <summary>
    /// Shows a LineRecordEditor in a fixed OK/Cancel dialog; OK closes it only when the name is valid.
    /// </summary>
    public class LineRecordEditorHelper : BaseOkCancelDialogHelper<LineRecordEditor>
    {
        public const string DEFAULT_TITLE = "Editor";

        public LineRecordEditorHelper(LineRecordEditor control, string title)
        {
            Init(title ?? DEFAULT_TITLE, new Size(420, 140), control);
        }
    }
}
