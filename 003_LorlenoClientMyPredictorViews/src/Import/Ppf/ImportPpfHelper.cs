/*
 * Wraps an ImportPpf view in a 460×320 OK/Cancel dialog titled "Import Template". It exposes the
 * view's result so the caller can read the chosen file and template.
 */
using System.Drawing;
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Client.MyPredictor.Views.Import.Ppf
{
    /// <summary>
    /// Shows an ImportPpf in a fixed OK/Cancel dialog.
    /// </summary>
    public class ImportPpfHelper : BaseOkCancelDialogHelper<ImportPpf>
    {
        public const string DEFAULT_TITLE = "Import Template";

        public ImportPpfHelper(ImportPpf view)
        {
            Init(DEFAULT_TITLE, new Size(460, 320), view);
        }

        public ImportPpfResult Result
        {
            get { return _control.Result; }
        }
    }
}
