/*
 * Wraps a PublishEditorControl in a base OK/Cancel dialog helper with a fixed 450 by 570 size.
 */
using Lorleno.Common.Component.DialogHelper;
using System.Drawing;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage.PublishEditor
{
    /// <summary>
    /// Helper for the current dialog
    /// </summary>
    public class PublishEditorHelper : BaseOkCancelDialogHelper<PublishEditorControl>
    {
        public const string DEFAULT_TITLE = "Editor";

        public PublishEditorHelper(PublishEditorControl control, string title) : base()
        {
            // Only a null title falls back to DEFAULT_TITLE, so an empty string passes through
            // unchanged.
            Init(title ?? DEFAULT_TITLE, new Size(450, 570), control);
        }
    }
}
