using System.Drawing;
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Client.MyPredictor.Views.MainView.InfoPanel
{
    /// <summary>
    /// Shows a DetailedInfo in a fixed dialog with a Close button.
    /// </summary>
    public class DetailedInfoFormHelper : BaseCloseDialogHelper<DetailedInfo>
    {
        public const string DEFAULT_TITLE = "Section Details";

        public DetailedInfoFormHelper(DetailedInfo control)
        {
            Init(DEFAULT_TITLE, new Size(450, 260), control);
        }
    }
}
