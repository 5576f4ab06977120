/*
 * Shows an empty view in the main display workspace when the init topic fires, then fires a
 * finished topic for this work item. The two handlers forward user actions to commands registered
 * on the work item.
 */
using System;
using Microsoft.Practices.CompositeUI.EventBroker;
using Lorleno.Client.MyPredictor.Interface.Constants;
using Lorleno.Client.MyPredictor.Services;
using Lorleno.Client.MyPredictor.Views.Components;
using Lorleno.Infrastructure.Interface;
using Lorleno.Common;
using WorkspaceNames = Lorleno.Infrastructure.Interface.Constants.WorkspaceNames;

namespace Lorleno.Client.MyPredictor.Views.EmptyView
{
    public class EmptyViewPresenter : Presenter<IEmptyView>
    {
        public void RegistrationHandler()
        {
            base.WorkItem.Commands[CommandNames.LICENSE_COMMAND].Execute();
        }

        public void OnContactUsHandler()
        {
            base.WorkItem.Commands[CommandNames.CONTACT_CYSALIX].Execute();
        }

        [EventSubscription(EventTopicNames.EMPTY_VIEW_INIT)]
        public void OnInit(object sender, EventArgs e)
        {
            GlobalLogger.WriteInfo("myPredictor loading EmptyView.");
            GuiHelper.CleanWorkspace(WorkItem.Workspaces[WorkspaceNames.MainDisplayWorkspace]);
            WorkItem.Workspaces[WorkspaceNames.MainDisplayWorkspace].Show(base.View);

            // This fires only after Show returns, so subscribers to the finished topic can rely on
            // the view already being displayed. PublicationScope.WorkItem limits delivery to
            // subscribers in this work item.
            WorkItem.EventTopics[EventTopicNames.EMPTY_VIEW_INIT_FINISHED].Fire(this, new EventArgs(), WorkItem, PublicationScope.WorkItem);
        }
    }
}
