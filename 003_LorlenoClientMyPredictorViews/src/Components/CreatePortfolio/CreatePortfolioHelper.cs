/*
 * Opens a CreatePortfolio form as an OK/Cancel dialog titled "Create New Portfolio" at 380 by 220.
 * Result passes through to the form's own Result, so callers read the entered values there.
 */
using System.Drawing;
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Client.MyPredictor.Views.Components.CreatePortfolio
{
    public class CreatePortfolioHelper : BaseOkCancelDialogHelper<CreatePortfolio>
    {
        public const string DEFAULT_TITLE = "Create New Portfolio";

        public CreatePortfolioHelper(CreatePortfolio form)
        {
            Init(DEFAULT_TITLE, new Size(380, 220), form);
        }

        public CreatePortfolioResult Result
        {
            get { return _control.Result; }
        }
    }
}
