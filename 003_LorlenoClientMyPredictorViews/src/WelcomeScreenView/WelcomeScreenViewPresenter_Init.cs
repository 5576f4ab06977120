/*
 * Shows the welcome screen when its init event fires and then loads the external links. The main
 * display workspace is cleared and the view is shown, and in Windows UI mode it first gets the
 * recent-file list. A finished event is then fired. After that the contact, video and story-map
 * links are read from the update service's server model, with the contact link falling back to the
 * resource value.
 */
namespace Lorleno.Client.MyPredictor.Views.WelcomeScreenView
{
    using System;
    using Lorleno.Client.MyPredictor.Interface;
    using Lorleno.Client.MyPredictor.Interface.Constants;
    using Lorleno.Client.MyPredictor.Interface.Services;
    using Lorleno.Client.MyPredictor.Views.Components;
    using Lorleno.Common;
    using Lorleno.Common.Component;
    using Microsoft.Practices.CompositeUI.EventBroker;
    using Lorleno.Infrastructure.Interface.Constants;
    using Lorleno.Client.Common.Settings;
    using Lorleno.Client.MyPredictor.Views.Update;
    using ClientEventTopics = Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames;
    using WorkspaceNames = Lorleno.Infrastructure.Interface.Constants.WorkspaceNames;

    public partial class WelcomeScreenViewPresenter
    {
        [EventSubscription(ClientEventTopics.WELCOMESCREEN_VIEW_INIT)]
        public void Init(object sender, EventArgs e)
        {
            GlobalLogger.WriteInfo("myPredictor loading WelcomeScreen View.");

            GuiHelper.CleanWorkspace(this.WorkItem.Workspaces[WorkspaceNames.MainDisplayWorkspace]);
            if (this.ProductMode == ProductMode.WINDOWSUI)
            {
                this.View.LoadRecentFiles();
            }

            // The view is shown before the finished event so that subscribers find it already in
            // the workspace.
            this.WorkItem.Workspaces[WorkspaceNames.MainDisplayWorkspace].Show(View);
            this.WorkItem.EventTopics[ClientEventTopics.WELCOMESCREEN_VIEW_INIT_FINISHED].Fire(this, new EventArgs(), WorkItem, PublicationScope.Immediate);

            // The resource link is the default, so an empty server value or a failed lookup still
            // leaves a usable contact link.
            ContactUsLink = Resources.ContactCysalix;

            try
            {
                UpdateModel model = this.WorkItem.Services.Get<ICheckUpdateHelper>(true).ServerInfoModel;
                if (!string.IsNullOrEmpty(model.ContactUsLink))
                {
                    ContactUsLink = model.ContactUsLink;
                }

                // These may stay empty; WatchVideoHandler and LaunchEsriStoryMapHandler fetch
                // again on demand when they are empty.
                VideoLink = model.VideoLink;
                EsriStoryMapLink = model.EsriStoryMapLink;
            }
            catch (Exception)
            {
                // Only the contact link is reset here; the video and story-map links keep their
                // previous values, empty on first init.
                ContactUsLink = Resources.ContactCysalix;
            }
        }
    }
}
