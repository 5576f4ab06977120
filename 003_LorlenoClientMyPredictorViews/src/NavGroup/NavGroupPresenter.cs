/*
 * Presenter for the navigation group view. It reads the recent-file list from the work item's
 * recent-file service. Open, add, video and contact actions run work item commands looked up by
 * literal name strings. Loading a chosen file fires an event that carries the file name.
 */
namespace Lorleno.Client.MyPredictor.Views.NavGroup
{
    using System.Collections.Generic;

    using Lorleno.Client.MyPredictor.Interface.EventArguments;
    using Lorleno.Client.MyPredictor.Interface.Services;
    using Lorleno.Infrastructure.Interface;

    using Microsoft.Practices.CompositeUI.EventBroker;

    public class NavGroupPresenter : Presenter<INavGroup>
    {
        public IEnumerable<IRecentFileRecord> GetRecentFiles()
        {
            var recentFileService = WorkItem.Services.Get<IRecentFileService>();
            return recentFileService.RecentFiles;
        }

        public void OpenFileHandler()
        {
            // The name string must match the command's registered name exactly, because lookup is
            // by this key.
            WorkItem.Commands["Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - OPEN_PORTFOLIO"].Execute();
        }

        public void LoadFileHandler(string fileName)
        {
            // The WorkItem publication scope limits delivery to subscribers in this presenter's
            // work item.
            WorkItem.EventTopics["Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - LOAD_PORTFOLIO"].Fire(
                this, 
                new LoadPortfolioEventArg(fileName), 
                WorkItem, 
                PublicationScope.WorkItem);
        }

        public void AddNewHandler()
        {
            WorkItem.Commands["Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - ADD_PORTFOLIO"].Execute();
        }

        public void WatchVideoHandler()
        {
            WorkItem.Commands["Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - WATCH_DEMO_VIDEO"].Execute();
        }

        public void ContactCysalixHandler()
        {
            WorkItem.Commands["Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - CONTACT_CYSALIX"].Execute();
        }
    }
}
