/*
 * Wraps a TreatmentEditorControl in an OK/Cancel dialog helper at a fixed 420 by 280 size, titled
 * "Editor" when the given title is null; an empty title is passed through unchanged.
 */
using System.Drawing;
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentPage.TreatmentEditor
{
    /// <summary>
    /// Class: TreatmentEditorHelper
    /// </summary>
    /// 
    public class TreatmentEditorHelper : BaseOkCancelDialogHelper<TreatmentEditorControl>
    {
        public const string DEFAULT_TITLE = "Editor";

        public TreatmentEditorHelper(TreatmentEditorControl control, string title)
        {
            this.Init(title ?? DEFAULT_TITLE, new Size(420, 280), control);
        }
    }
}
