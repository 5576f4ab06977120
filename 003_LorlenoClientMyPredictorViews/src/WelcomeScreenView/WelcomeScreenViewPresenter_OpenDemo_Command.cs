/*
 * Writes and opens the built-in demo content, launches the story map, and holds the parameterless
 * entry points the welcome view calls. Demo portfolios are written from embedded byte resources
 * into the samples folder. The region check picks the US or the Australian scenario, and pivot
 * profiles are written only for the non-US region. Most entry points run registered commands or
 * fire events on the work item, so the attributed handlers in this and the other partial files do
 * the actual work.
 */
namespace Lorleno.Client.MyPredictor.Views.WelcomeScreenView
{
    using Lorleno.Client.MyPredictor.Interface.Constants;
    using Lorleno.Client.MyPredictor.Interface.EventArguments;
    using Lorleno.Client.MyPredictor.Properties;
    using Lorleno.Client.MyPredictor.Component.Services;
    using Lorleno.Client.MyPredictor.Views.Update;
    using Microsoft.Practices.CompositeUI.Commands;
    using Microsoft.Practices.CompositeUI.EventBroker;
    using System;
    using System.IO;
    using Lorleno.Client.Common.Settings;
    using Microsoft.Practices.CompositeUI;
    using DevExpress.XtraEditors;
    using System.Windows.Forms;
    using Lorleno.Infrastructure.Interface.Constants;
    using Lorleno.Common;
    using Lorleno.Common.Component;
    using Lorleno.Common.CustomProfiles;
    using ClientEventTopics = Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames;
    using ClientCommandNames = Lorleno.Client.MyPredictor.Interface.Constants.CommandNames;

    public partial class WelcomeScreenViewPresenter
    {
        [CommandHandler(ClientCommandNames.OPEN_DEMO_PORTFOLIO)]
        public void OpenDemoHandler(object sender, EventArgs e)
        {
            // The demo portfolio is always rewritten from the resource, but pivot profiles are
            // written only where they are missing, so a user's edited profiles are kept.
            string demoPortfolioFilePath = this.createPortfolioFile(overwrite: true);
            this.createPivotProfileFile(overwrite: false);
            this.loadAndShowFileAction(demoPortfolioFilePath);
        }

        [CommandHandler(ClientCommandNames.DOWNLOAD_DEMOFILE_COMMAND)]
        public void DownloadDemoFileHandler(object sender, EventArgs e)
        {
            // Only the demo and Windows UI modes are handled; any other mode does nothing.
            switch (this.ProductMode)
            {
                case ProductMode.DEMO:
                    // In demo mode the downloaded file replaces the working demo portfolio in
                    // place, so the user must confirm first.
                    if (XtraMessageBox.Show("Are you sure you want to override your current portfolio file?",
                        "Confirm Reset", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }

                    this.ResetDemoFileHandler(sender, e);
                    break;
                case ProductMode.WINDOWSUI:
                    // The default file name follows the region, matching the scenario that
                    // createPortfolioFile writes.
                    SaveFileDialog sfd = new SaveFileDialog()
                    {
                        Filter = string.Format("Cysalix Predictor Portfolio File (*{0})|*{0}",
                            ".ppf"),
                        FileName = this.IsUSRegion() ? DemoFileConstants.UsDemoFileName : DemoFileConstants.AusDemoFileName
                    };
                    if (sfd.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    string savePath = sfd.FileName;

                    // The demo is written to the samples folder first and then moved to the chosen
                    // path; copy then delete leaves no demo file in the samples folder.
                    string tempDemoPortfolioFilePath = createPortfolioFile(overwrite: true);
                    if (File.Exists(tempDemoPortfolioFilePath))
                    {
                        File.Copy(tempDemoPortfolioFilePath, savePath, true);
                        File.Delete(tempDemoPortfolioFilePath);
                    }
                    break;
            }
        }

        [CommandHandler(ClientCommandNames.FORCE_RESET_DEMOFILE_COMMAND)]
        public void ResetDemoFileHandler(object sender, EventArgs e)
        {
            CloseMainViewEventArg closeArg = new CloseMainViewEventArg();
            // The close request goes out before the demo file is rewritten, so subscribers run
            // before the file under the open view is replaced.
            WorkItem.EventTopics[ClientEventTopics.MPP_VIEW_ASK_CLOSE].Fire(this, closeArg, WorkItem, PublicationScope.Immediate);
            this.createPortfolioFile(overwrite: true);
        }

        /// <summary>
        /// Resolves the story-map URL in order: the event argument, then the cached field, then a
        /// fresh read from the update service's server model. A failed fetch is logged and rethrown
        /// as a CException with a user-facing message. The URL must be well formed, absolute and
        /// http, https or mailto before it is opened; otherwise "Invalid url" is thrown.
        /// </summary>
        [EventSubscription(ClientEventTopics.LAUNCH_ESRI_STORYMAP)]
        public void LaunchEsriStoryMapHandler(object sender, LaunchStoryMapEventArg e)
        {
            string uri = e.StoryMapUrl;
            if (string.IsNullOrEmpty(uri))
            {
                uri = EsriStoryMapLink;
            }

            if (string.IsNullOrEmpty(uri))
            {
                try
                {
                    var viewModel = this.WorkItem.Services.Get<ICheckUpdateHelper>(true).ServerInfoModel;
                    // The fetched value is cached, so later launches skip the service call unless
                    // it came back empty.
                    EsriStoryMapLink = viewModel.EsriStoryMapLink;
                    uri = EsriStoryMapLink;
                }
                catch (Exception ex)
                {
                    GlobalLogger.WriteException(ex);
                    throw new Lorleno.Common.CException.CException("Fail to launch story map, please check your internet connection or contact Cysalix for troubleshooting.");
                }
            }

            if (Uri.IsWellFormedUriString(uri, UriKind.Absolute) && IsBrowsableLink(uri))
            {
                using (System.Diagnostics.Process.Start(uri))
                { 
                }
            }
            else
            {
                throw new Lorleno.Common.CException.CException("Invalid url");
            }
        }

        /// <summary>
        /// Both the file name and the embedded scenario depend on this check, so they always change
        /// together.
        /// </summary>
        private bool IsUSRegion()
        {
            return MainView.DemofileChecker.IsUsRegion();
        }

        /// <summary>
        /// Creates the samples folder if it is missing, writes the regional scenario there and
        /// returns its path. The Australian path is built first and replaced only for the US
        /// region.
        /// </summary>
        private string createPortfolioFile(bool overwrite)
        {
            Directory.CreateDirectory(DemoFileConstants.PredictorSamplesDirectory);

            string demoFilePath = Path.Combine(DemoFileConstants.PredictorSamplesDirectory, DemoFileConstants.AusDemoFileName);

            if (this.IsUSRegion())
            {
                demoFilePath = Path.Combine(DemoFileConstants.PredictorSamplesDirectory, DemoFileConstants.UsDemoFileName);
                this.CreateDemoFile(overwrite, demoFilePath, DemoResources.Cysalix_Sewer_Scenario);
            }
            else
            {
                this.CreateDemoFile(overwrite, demoFilePath, DemoResources.Cysalix_Local_Government_Scenario);
            }

            return demoFilePath;
        }

        /// <summary>
        /// Writes the six pivot profile templates into the profile directory. The US region gets
        /// none, so only the Australian demo ships with them.
        /// </summary>
        private void createPivotProfileFile(bool overwrite)
        {
            if (this.IsUSRegion())
            {
                return;
            }

            string pivotProfileDirectory = ProfileConstants.PredictorPivotProfileDirectory;
            Directory.CreateDirectory(pivotProfileDirectory);
            this.CreateDemoFile(overwrite, Path.Combine(pivotProfileDirectory, DemoProfileConstants.Building_Renewal_Profile),
                DemoResources.Profile_Building_Asset_Renewal_Program);
            this.CreateDemoFile(overwrite, Path.Combine(pivotProfileDirectory, DemoProfileConstants.OpenSpace_Detailed_Profile),
                DemoResources.Profile_Open_Space_Detailed_Works_Program);
            this.CreateDemoFile(overwrite, Path.Combine(pivotProfileDirectory, DemoProfileConstants.OpenSpace_Expected_Renewal_Profile),
                DemoResources.Profile_Open_Space_Expected_Asset_Renewal_Spending);
            this.CreateDemoFile(overwrite, Path.Combine(pivotProfileDirectory, DemoProfileConstants.OpenSpace_Renewal_Profile),
                DemoResources.Profile_Open_Space_Asset_Renewal_by_Asset_Type_and_Site);
            this.CreateDemoFile(overwrite, Path.Combine(pivotProfileDirectory, DemoProfileConstants.Roads_Detailed_Profile),
                DemoResources.Profile_Roads_Works_Renewal_Program);
            this.CreateDemoFile(overwrite, Path.Combine(pivotProfileDirectory, DemoProfileConstants.Stormwater_Detailed_Profile),
                DemoResources.Profile_Stormwater_Detailed_Works_Program_by_Catchment);
        }

        /// <summary>
        /// An existing file is deleted when overwrite is true and kept untouched otherwise.
        /// CreateNew then throws IOException if a file appears at the path between the check and
        /// the open.
        /// </summary>
        private void CreateDemoFile(bool overwrite, string demoFilePath, byte[] content)
        {
            if (File.Exists(demoFilePath))
            {
                if (overwrite)
                {
                    File.Delete(demoFilePath);
                }
                else
                {
                    return;
                }
            }

            using (FileStream stream = new FileStream(demoFilePath, FileMode.CreateNew))
            {
                stream.Write(content, 0, content.Length);
                stream.Close();
            }
        }

        /// <summary>
        /// Runs the registered demo command, which reaches OpenDemoHandler through its
        /// CommandHandler attribute.
        /// </summary>
        public void OpenDemoFileHandler()
        {
            WorkItem.Commands[ClientCommandNames.OPEN_DEMO_PORTFOLIO].Execute();
        }

        /// <summary>
        /// Runs the download command, whose handler is the overload of this name that takes a
        /// sender and arguments.
        /// </summary>
        public void DownloadDemoFileHandler()
        {
            WorkItem.Commands[ClientCommandNames.DOWNLOAD_DEMOFILE_COMMAND].Execute();
        }

        /// <summary>
        /// Runs the watch-video command, which the handler in the video partial file handles.
        /// </summary>
        public void WatchVideoHandler()
        {
            WorkItem.Commands[ClientCommandNames.WATCH_DEMO_VIDEO].Execute();
        }

        public void OpenFileHandler()
        {
            WorkItem.Commands[ClientCommandNames.OPEN_PORTFOLIO].Execute();
        }

        public void AddNewHandler()
        {
            WorkItem.Commands[ClientCommandNames.ADD_PORTFOLIO].Execute();
        }

        /// <summary>
        /// Fires the load event, not a command; LoadSpecifiedPortfolioHandler subscribes to it and
        /// ignores it outside Windows UI mode.
        /// </summary>
        public void LoadFileHandler(string fileName)
        {
            WorkItem.EventTopics[ClientEventTopics.LOAD_PORTFOLIO]
                .Fire(this, new LoadPortfolioEventArg(fileName), WorkItem, PublicationScope.Immediate);
        }

        public void ContactCysalixHandler()
        {
            WorkItem.Commands[ClientCommandNames.CONTACT_CYSALIX].Execute();
        }

        public void RegistrationHandler()
        {
            WorkItem.Commands[ClientCommandNames.LICENSE_COMMAND].Execute();
        }

        public void LaunchEsriStoryMap()
        {
            // Passes the cached link, which may be empty; the handler then fetches a fresh one.
            WorkItem.EventTopics[ClientEventTopics.LAUNCH_ESRI_STORYMAP].Fire(this, new LaunchStoryMapEventArg(this.EsriStoryMapLink), WorkItem, PublicationScope.Immediate);
        }

        /// <summary>
        /// Returns -1 outside demo mode, or when the demo is not valid; otherwise returns the
        /// reader's count of remaining trial days.
        /// </summary>
        public int GetTrialRemainingDays()
        {
            if (this.ProductMode == ProductMode.DEMO)
            {
                ILicenseReader reader = this.WorkItem.Services.Get<ILicenseReader>(true);
                if (reader.IsValidDemoMode())
                {
                    return reader.GetTrialRemainingDays();
                }
            }

            return -1;
        }
    }
}
