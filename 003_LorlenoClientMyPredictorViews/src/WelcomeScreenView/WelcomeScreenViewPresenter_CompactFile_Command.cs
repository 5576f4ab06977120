/*
 * Compacts a portfolio file that the user picks in an open-file dialog. A close request goes to
 * the main view first. The compact task then runs with the presenter's database password. Warnings
 * and exceptions are both shown in a message box and are not propagated.
 */
namespace Lorleno.Client.MyPredictor.Views.WelcomeScreenView
{
    using Lorleno.Client.MyPredictor.Interface.Constants;
    using Lorleno.Client.MyPredictor.Interface.EventArguments;
    using Lorleno.Common.Component;
    using Microsoft.Practices.CompositeUI.Commands;
    using Microsoft.Practices.CompositeUI.EventBroker;
    using System;
    using ClientEventTopics = Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames;
    using ClientCommandNames = Lorleno.Client.MyPredictor.Interface.Constants.CommandNames;

    public partial class WelcomeScreenViewPresenter
    {
        [CommandHandler(ClientCommandNames.COMPACT_FILE_COMMAND)]
        public void CompactFileHandler(object sender, EventArgs e)
        {
            string filePath = this.getFilePath();

            // getFilePath returns null when the dialog is cancelled, so a cancelled pick makes
            // this command a no-op.
            if (!string.IsNullOrEmpty(filePath))
            {
                try
                {
                    CloseMainViewEventArg asCloseArg = new CloseMainViewEventArg();
                    // The close request is published immediately, so its subscribers finish before
                    // the compact task starts on the file.
                    this.WorkItem.EventTopics[ClientEventTopics.MPP_VIEW_ASK_CLOSE].Fire(this, asCloseArg, WorkItem, PublicationScope.Immediate);

                    CompactFileTask compactTask = new CompactFileTask(filePath, SQLCE_PASSWORD);
                    compactTask.DoWork();
                    // Warnings do not throw, so they are checked here and reported together under
                    // the same message used for exceptions.
                    if (compactTask.Warnings.Count > 0)
                    {
                        GlobalMessageBox.Show("Fail to compact file.", compactTask.Warnings);
                    }
                }
                catch (Exception ex)
                {
                    GlobalMessageBox.Show("Fail to compact file.", ex);
                }
            }
        }
    }
}
