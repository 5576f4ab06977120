/*
 * Creates a new portfolio when the add-portfolio command fires in Windows UI mode, provided the
 * licence check passes. A create dialog collects the settings first. The open main view is then
 * asked to close, and may veto. The model builds the data facade for the new file, which is added
 * to the recent list and handed to the main view through the init event. If that init fails, the
 * open-file state is torn down before the error propagates.
 */
namespace Lorleno.Client.MyPredictor.Views.WelcomeScreenView
{
    using Lorleno.Client.MyPredictor.Interface.Constants;
    using Lorleno.Client.MyPredictor.Interface.EventArguments;
    using Lorleno.Client.MyPredictor.Interface.Services;
    using Lorleno.Client.MyPredictor.Services;
    using Lorleno.Client.MyPredictor.Views.Components.CreatePortfolio;
    using Lorleno.Common;
    using Lorleno.Common.CException;
    using Lorleno.Common.Component;
    using Microsoft.Practices.CompositeUI.Commands;
    using Microsoft.Practices.CompositeUI.EventBroker;
    using System;
    using System.IO;
    using Lorleno.Client.MyPredictor.Data.Manager;
    using Lorleno.Infrastructure.Interface.Constants;
    using ClientEventTopics = Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames;
    using ClientCommandNames = Lorleno.Client.MyPredictor.Interface.Constants.CommandNames;

    public partial class WelcomeScreenViewPresenter
    {
        [CommandHandler(ClientCommandNames.ADD_PORTFOLIO)]
        public void AddPortfolioHandler(object sender, EventArgs e)
        {
            // Other product modes return before the licence check or the dialog, so this command
            // does nothing outside the Windows UI mode.
            if (this.ProductMode != ProductMode.WINDOWSUI)
            {
                return;
            }

            if (!this.HasValidLicence())
            {
                throw new CException(WelcomeScreenViewPresenter.invalidLicence);
            }

            //show dialog here
            CreatePortfolio dialog = new CreatePortfolio();
            
            // The dialog starts from a fresh, empty data set each time, so no values carry over
            // from an earlier use.
            dialog.LoadData(new CreatePortfolioDS());

            var dialogHelper = new CreatePortfolioHelper(dialog);
            dialogHelper.Show();

            // If the user cancels the dialog, the command ends here and nothing has been created
            // or closed.
            if (!dialogHelper.IsOk())
            {
                return;
            }

            //do action here
            CreatePortfolioResult createPortfolioResult = dialogHelper.Result;

            string newPortfolioFile = createPortfolioResult.FilePath;

            CloseMainViewEventArg asCloseArg = new CloseMainViewEventArg();
            // With immediate publication the subscribers run inside Fire, so any IsCancel they set
            // can be read on the next line.
            this.WorkItem.EventTopics[ClientEventTopics.MPP_VIEW_ASK_CLOSE].Fire(this, asCloseArg, WorkItem, PublicationScope.Immediate);

            if (asCloseArg.IsCancel)
            {
                //cancel create portfolio
                return;
            }


            WelcomeScreenViewModel model = new WelcomeScreenViewModel();
            // The model builds the new portfolio from the dialog result, and the returned facade
            // is what the main view is initialised with below.
            IDataComponentFacade dcf = model.AddNew(createPortfolioResult);



            if (this.ProductMode == ProductMode.WINDOWSUI)
            {
                var recentService = this.WorkItem.Services.Get<IRecentFileService>();
                recentService.AddRecentFile(new ResentFileRecord(newPortfolioFile));
            }

            InitMainViewEventArg asInitAsEventArg = new InitMainViewEventArg(newPortfolioFile, dcf);
            // If the init event or the title update throws, closeFile resets the window title and
            // asks the main view to close, then the original exception is rethrown unchanged.
            try
            {
                this.WorkItem.EventTopics[ClientEventTopics.MPP_VIEW_INIT].Fire(this, asInitAsEventArg, WorkItem, PublicationScope.Immediate);

                string title = Path.GetFileName(newPortfolioFile);
                SetApplicationTitle(true, title);

            }
            catch
            {
                this.closeFile();
                throw;
            }
        }
    }
}
