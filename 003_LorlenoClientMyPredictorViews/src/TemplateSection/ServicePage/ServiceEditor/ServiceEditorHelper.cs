namespace Lorleno.Client.MyPredictor.Views.TemplateSection.ServicePage.ServiceEditor
{
    using System.Drawing;

    using Lorleno.Common.Component.DialogHelper;

    /// <summary>
    /// Helper to show <see cref="ServiceEditorControl"/> in a dialog
    /// </summary>
    public class ServiceEditorHelper : BaseOkCancelDialogHelper<ServiceEditorControl>
    {
        /// <summary>
        /// Default title of the dialog.
        /// </summary>
        public const string DEFAULT_TITLE = "Editor";

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceEditorHelper" /> class.
        /// </summary>
        /// <param name="control">The control.</param>
        /// <param name="title">The title.</param>
        public ServiceEditorHelper(ServiceEditorControl control, string title)
        {
            // A null title falls back to "Editor"; the dialog size is fixed at 420 by 440.
            Init(title ?? DEFAULT_TITLE, new Size(420, 440), control);
        }
    }
}
