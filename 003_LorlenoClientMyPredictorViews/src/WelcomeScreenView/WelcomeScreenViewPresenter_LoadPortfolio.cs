/*
 * Opens portfolios through three entry points that all end in loadAndShowFileAction. One is an
 * event that carries a path, one is an open-file dialog, and one is a save-as flow that first
 * copies the current file to a new path. The last two differ in error handling: opening reports
 * only the upgrade-required cancel case, while save-as reports every exception.
 */
namespace Lorleno.Client.MyPredictor.Views.WelcomeScreenView
{
    using Lorleno.Client.MyPredictor.Interface.Constants;
    using Lorleno.Client.MyPredictor.Interface.EventArguments;
    using Lorleno.Common;
    using Lorleno.Common.CException;
    using Lorleno.Common.Component;
    using Microsoft.Practices.CompositeUI.Commands;
    using Microsoft.Practices.CompositeUI.EventBroker;
    using System;
    using Lorleno.Infrastructure.Interface.Constants;
    using ClientEventTopics = Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames;
    using ClientCommandNames = Lorleno.Client.MyPredictor.Interface.Constants.CommandNames;

    public partial class WelcomeScreenViewPresenter
    {
        [EventSubscription(ClientEventTopics.LOAD_PORTFOLIO)]
        public void LoadSpecifiedPortfolioHandler(object sender, LoadPortfolioEventArg e)
        {
            // The event from LoadFileHandler or from other modules is ignored outside the Windows
            // UI mode.
            if (this.ProductMode != ProductMode.WINDOWSUI)
            {
                return;
            }

            string filePath = e.FilePath;
            this.loadAndShowFileAction(filePath);
        }

        [CommandHandler(ClientCommandNames.OPEN_PORTFOLIO)]
        public void OpenPortfolioHandler(object sender, EventArgs e)
        {
            // A cancelled dialog gives a null path, which loadAndShowFileAction ignores.
            try
            {
                string filePath = this.getFilePath();
                this.loadAndShowFileAction(filePath);
            }
            catch (CancelException)
            {
                GlobalMessageBox.Show("The portfolio must be upgraded to proceed.");
            }
        }

        [CommandHandler(ClientCommandNames.SAVEAS_PORTFOLIO)]
        public void SaveAsPortfolioHandler(object sender, EventArgs e)
        {
            if (this.ProductMode != ProductMode.WINDOWSUI)
            {
                return;
            }

            try
            {
                // The copy happens inside GetSaveAsFilePath, so the file that gets opened is the
                // new copy, not the original.
                string filePath = this.GetSaveAsFilePath();
                this.loadAndShowFileAction(filePath);
            }
            catch(Exception exception)
            {
                GlobalMessageBox.Show("Fail to save file.", exception);
            }
        }
    }
}
