/*
 * Shows an EditStoryMapLinkControl in the shared OK/Cancel dialog, sized 500 by 175.
 */
using System.Drawing;
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Client.MyPredictor.Views.PortfolioSection.PortfolioScreen
{
    public class EditStoryMapLinkHelper : BaseOkCancelDialogHelper<EditStoryMapLinkControl>
    {
        public const string DEFAULT_TITLE = "Editor";

        public EditStoryMapLinkHelper(EditStoryMapLinkControl control, string title)
        {
            // Only a null title falls back to "Editor"; an empty string is kept.
            Init(title ?? DEFAULT_TITLE, new Size(500, 175), control);
        }
    }
}
