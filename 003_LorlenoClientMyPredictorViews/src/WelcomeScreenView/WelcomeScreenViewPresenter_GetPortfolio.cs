/*
 * Answers the get-portfolio event in Windows UI mode by filling in the event argument. When the
 * event carries no file name, the user picks one in an open-file dialog. The model's import loader
 * then supplies the data factory that the publisher reads back from the argument.
 */
namespace Lorleno.Client.MyPredictor.Views.WelcomeScreenView
{
    using Lorleno.Client.MyPredictor.Interface.Constants;
    using Lorleno.Client.MyPredictor.Interface.EventArguments;
    using Lorleno.Common.CException;
    using Microsoft.Practices.CompositeUI.EventBroker;
    using System.Windows.Forms;
    using Lorleno.Common;
    using Lorleno.Infrastructure.Interface.Constants;
    using ClientEventTopics = Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames;

    public partial class WelcomeScreenViewPresenter
    {
        [EventSubscription(ClientEventTopics.GET_PORTFOLIO)]
        public void GetPortfolioHandler(object sender, GetPortfolioEventArg e)
        {
            // The handler writes nothing back in other modes, so publishers then see the argument
            // unchanged.
            if (this.ProductMode != ProductMode.WINDOWSUI)
            {
                return;
            }

            // The check runs only in Windows UI mode, because other modes returned above.
            if (!this.HasValidLicence() && this.ProductMode != ProductMode.DEMO)
            {
                throw new CException(WelcomeScreenViewPresenter.invalidLicence);
            }

            if (string.IsNullOrEmpty(e.FileName))
            {
                // The event argument is the channel back to the publisher, so the chosen path is
                // stored on it as well.
                e.FileName = this.getFilePath();
            }

            WelcomeScreenViewModel model = new WelcomeScreenViewModel();
            // The factory is set on the argument, not returned; the publisher reads it after Fire.
            e.DataComponentFactory = model.LoadImportFile(e.FileName);
        }
    }
}
