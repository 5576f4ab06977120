/*
 * Shared state and helpers for the welcome screen presenter, whose command handlers and event
 * subscriptions live in the other partial files. The fields hold links taken from the update
 * service and the path of the last loaded portfolio. loadAndShowFileAction is the common open
 * path: licence check, close request, model load, recent-file entry, window title, then the init
 * event. It is used by opening, save-as and the demo commands. Licence checking, file dialogs,
 * link validation, closing and title updates are shared helpers.
 */
namespace Lorleno.Client.MyPredictor.Views.WelcomeScreenView
{
    using Lorleno.Client.Common.Settings;
    using Lorleno.Client.MyPredictor.Component.Services;
    using Lorleno.Client.MyPredictor.Interface;
    using Lorleno.Client.MyPredictor.Interface.Constants;
    using Lorleno.Client.MyPredictor.Interface.EventArguments;
    using Lorleno.Client.MyPredictor.Interface.Services;
    using Lorleno.Client.MyPredictor.Services;
    using Lorleno.Client.MyPredictor.Data.Manager;
    using Lorleno.Common;
    using Lorleno.Common.CException;
    using Lorleno.Common.Component;
    using Lorleno.Common.CustomProfiles;
    using Lorleno.Infrastructure.Interface;
    using Lorleno.Infrastructure.Interface.Constants;
    using Microsoft.Practices.CompositeUI;
    using Microsoft.Practices.CompositeUI.EventBroker;
    using System;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using ClientEventTopics = Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames;
    using WorkspaceNames = Lorleno.Infrastructure.Interface.Constants.WorkspaceNames;

    /// <summary>
    /// This presenter use to handle loading a new MPP
    /// Presenter object has a View property as IWelcomeScreenView
    /// </summary>
    public partial class WelcomeScreenViewPresenter : Presenter<IWelcomeScreenView>
    {
        /// <summary>
        /// Filled by Init from the update server model, or from the resource link, and rewritten by
        /// ContactCysalixHandler when it fails validation.
        /// </summary>
        private string ContactUsLink = string.Empty;
        /// <summary>
        /// Set from the server model, and fetched again on demand when still empty.
        /// </summary>
        private string VideoLink = string.Empty;
        private string EsriStoryMapLink = string.Empty;
        /// <summary>
        /// Set only after a successful model load, and used as the source file for save-as.
        /// </summary>
        private string lastLoadedFile = string.Empty;
        /// <summary>
        /// Passed to CompactFileTask when it opens the database file.
        /// </summary>
        private const string SQLCE_PASSWORD = "<sqlce-password>";
        private const string invalidLicence = "Cysalix software requires a valid licence to run. Please update your licence at Help -> Licence menu.";

        /// <summary>
        /// Saves the recent-file list as the view closes. A save failure is shown rather than
        /// thrown, so base.OnCloseView always runs.
        /// </summary>
        public override void OnCloseView()
        {
            try
            {
                var recentService = WorkItem.Services.Get<IRecentFileService>();
                recentService.Save();
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show("Fail to save the recent file information.", ex);
            }

            base.OnCloseView();
        }

        /// <summary>
        /// Get the recent file paths
        /// </summary>
        /// <returns></returns>
        public System.Collections.Generic.IEnumerable<IRecentFileRecord> GetRecentFiles()
        {
            // Returns the service's live collection, so the list reflects adds and removals made
            // through the service.
            return this.WorkItem.Services.Get<IRecentFileService>().RecentFiles;
        }

        /// <summary>
        /// Remove recent item by tag string
        /// </summary>
        /// <param name="tag">the file path that use to remove</param>
        public void RemoveRecentFile(string tag)
        {
            IRecentFileService recentService = this.WorkItem.Services.Get<IRecentFileService>();
            // First throws InvalidOperationException when no record has this exact path, so the
            // tag must be a path taken from the current recent list.
            var item = recentService.RecentFiles.First(o => o.FilePath == tag);
            recentService.RemoveRecentFile(item);
        }

        /// <summary>
        /// Opens an existing portfolio file and hands it to the main view. A null or empty name, as
        /// from a cancelled dialog, returns quietly. Outside demo mode a failed licence check
        /// throws before anything is closed.
        /// </summary>
        private void loadAndShowFileAction(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                return;
            }

            if (!this.HasValidLicence() && this.ProductMode != ProductMode.DEMO)
            {
                throw new CException(WelcomeScreenViewPresenter.invalidLicence);
            }

            CloseMainViewEventArg asCloseArg = new CloseMainViewEventArg();
            // The close request runs synchronously, so a subscriber can veto through IsCancel
            // before the new file is loaded.
            this.WorkItem.EventTopics[ClientEventTopics.MPP_VIEW_ASK_CLOSE].Fire(this, asCloseArg, WorkItem, PublicationScope.Immediate);

            if (asCloseArg.IsCancel)
            {
                return;
            }
            
            try
            {
                WelcomeScreenViewModel model = new WelcomeScreenViewModel();
                // In demo mode the model is told to load the file as a demo; the facade it returns
                // drives the main view.
                IDataComponentFacade dcf = model.LoadFile(fileName, this.ProductMode == ProductMode.DEMO);
                // Recorded before the recent list and title so that save-as copies from this file
                // even if a later step fails.
                this.lastLoadedFile = fileName;

                if (this.ProductMode == ProductMode.WINDOWSUI)
                {
                    var recentService = this.WorkItem.Services.Get<IRecentFileService>();
                    recentService.AddRecentFile(new ResentFileRecord(fileName));
                }

                string title = Path.GetFileName(fileName);
                SetApplicationTitle(true, title);
                InitMainViewEventArg initArgs = new InitMainViewEventArg(fileName, dcf);
                this.WorkItem.EventTopics[ClientEventTopics.MPP_VIEW_INIT].Fire(this, initArgs, WorkItem, PublicationScope.Immediate);

            }
            catch (CancelException)
            {
                this.closeFile();
                throw;
            }
            catch
            {
                // Any other failure leaves the window title reset and the main view asked to close
                // before the exception propagates.
                this.closeFile();
                throw;
            }
        }

        /// <summary>
        /// Returns the chosen path, or null when the dialog is not confirmed with OK.
        /// </summary>
        private string getFilePath()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            // The resource extension is put into both the label and the pattern; with ".ppf" the
            // filter reads "Cysalix Predictor Portfolio Files (*.ppf)|*.ppf|All Files (*.*)|*.*".
            ofd.Filter = string.Format("Cysalix Predictor Portfolio Files (*{0})|*{0}|All Files (*.*)|*.*",
                    Lorleno.Client.MyPredictor.Common.Settings.Resources.PortfilioFileExtension);
            if (ofd.ShowDialog() != DialogResult.OK)
            {
                return null;
            }

            return ofd.FileName;
        }

        /// <summary>
        /// Asks for a save-as path and copies the last loaded portfolio there, overwriting any
        /// existing file. It returns the new path so the caller can open the copy. It returns null
        /// on cancel, and skips the copy when the path equals the loaded file.
        /// </summary>
        private string GetSaveAsFilePath()
        {
            SaveFileDialog ofd = new SaveFileDialog()
            {
                Filter = string.Format("Cysalix Predictor Portfolio Files (*{0})|*{0}|All Files (*.*)|*.*",
                    Lorleno.Client.MyPredictor.Common.Settings.Resources.PortfilioFileExtension)
            };

            if (ofd.ShowDialog() != DialogResult.OK)
            {
                return null;
            }

            if (lastLoadedFile != ofd.FileName)
            {
                // When no file has been loaded, lastLoadedFile is empty and File.Copy throws
                // ArgumentException; SaveAsPortfolioHandler shows that in a message box.
                File.Copy(lastLoadedFile, ofd.FileName, true);
            }

            return ofd.FileName;
        }

        private static bool IsBrowsableLink(string link)
        {
            Uri uri;
            return Uri.TryCreate(link, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps || uri.Scheme == Uri.UriSchemeMailto);
        }

        /// <summary>
        /// A missing reader and a failed Check are both treated as an invalid licence.
        /// </summary>
        private bool HasValidLicence()
        {
            ILicenseReader reader = this.WorkItem.Services.Get<ILicenseReader>(true);

            if (reader == null || !reader.Check())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Resets the window title first and then asks the main view to close. It is used after
        /// failed loads to leave the screen in a no-file state.
        /// </summary>
        private void closeFile()
        {
            SetApplicationTitle(false, null);

            CloseMainViewEventArg asCloseArg = new CloseMainViewEventArg();
            WorkItem.EventTopics[ClientEventTopics.MPP_VIEW_ASK_CLOSE].Fire(this, asCloseArg, WorkItem, PublicationScope.Immediate);
        }

        [EventSubscription(ClientEventTopics.SET_APP_TITLE)]
        public void OnSetApplicationTitle(object sender, SetTitleEventArgs e)
        {
            // Lets other modules change the title through the SET_APP_TITLE event by forwarding
            // the event's flag and file name.
            this.SetApplicationTitle(e.UpdateFileName, e.FileName);
        }

        /// <summary>
        /// Finds the main window through the first smart part in the layout workspace. It returns
        /// silently if that part is missing, is not a UserControl or has no parent form.
        /// </summary>
        private void SetApplicationTitle(bool loadFile, string fileName = null)
        {
            object mainView = this.WorkItem.Workspaces[WorkspaceNames.LayoutWorkspace].SmartParts.OfType<object>().FirstOrDefault();
            if (mainView == null)
            {
                return;
            }

            UserControl userControl = mainView as UserControl;
            if (userControl == null)
            {
                return;
            }

            Form mainForm = userControl.ParentForm;
            if (mainForm == null)
            {
                return;
            }

            // With loadFile true and "a.ppf" the title becomes ApplicationTitle + " - a.ppf"; with
            // false the file name is ignored and only the application title remains.
            mainForm.Text = loadFile ? Resources.ApplicationTitle + " - " + fileName : Resources.ApplicationTitle;
        }
    }
}
