#region Using Directives

using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Commands;
using Lorleno.Infrastructure.Shell;
using Lorleno.Infrastructure.Interface;

#endregion

namespace Lorleno.Infrastructure.Layout
{
	
	public class ShellLayoutViewPresenter : Presenter<ShellLayoutView>
	{
		
			protected override void OnViewSet()
			{
				// Registration happens once the view is set, because the strips are reached
				// through it. Modules adding items to these sites depend on this having run.
				WorkItem.UIExtensionSites.RegisterSite(Lorleno.Infrastructure.Interface.Constants.UIExtensionSiteNames.MainMenu, View.MainMenuStrip);
				WorkItem.UIExtensionSites.RegisterSite(Lorleno.Infrastructure.Interface.Constants.UIExtensionSiteNames.MainStatus, View.MainStatusStrip);
				WorkItem.UIExtensionSites.RegisterSite(Lorleno.Infrastructure.Interface.Constants.UIExtensionSiteNames.MainToolbar, View.MainToolbarStrip);
				WorkItem.UIExtensionSites.RegisterSite(Lorleno.Infrastructure.Interface.Constants.UIExtensionSiteNames.MainNavBar, View.MainNavBar);
 
			}

        
        /// <summary>
        /// Status updates are marshalled to the UI thread before the label is touched.
        /// </summary>
        [EventSubscription(Constants.EventTopicNames.STATUS_UPDATE, ThreadOption.UserInterface)]
        public void StatusUpdateHandler(object sender, EventArgs<string> e)
        {
            View.SetStatusLabel(e.Data); 
        }

        /// <summary>
        /// No thread option is given, so publishers must fire this on the UI thread.
        /// </summary>
        [EventSubscription(Constants.EventTopicNames.TOOLBAR_STATE)]
        public void ToolbarStateHandler(object sender, EventArgs<Boolean> e)
        {
            View.MainToolbarStrip.Visible = e.Data  ;
        }

        // this will be handeled by a presenter for a form so the event argument is not needed
        // if we had a configuration form we would need to ask if the user wanted to
        // save the configuartion etc.
        [CommandHandler(Constants.CommandNames.ExitCommand)]
        public void OnExitButtonClick(object sender, EventArgs e)
        {
            // Closing the shell form ends the application's main window.
            View.ParentForm.Close();
        }

        [CommandHandler(Constants.CommandNames.AboutCommand)]
        public void OneAboutButtonClick(object sender, EventArgs e)
        {

            // The dialog is disposed as soon as ShowDialog returns.
            using (AboutForm splash = new AboutForm())
            {
                // Any click, Esc or Enter dismisses the box.
                splash.KeyPress += new KeyPressEventHandler(splash_KeyPress);
                splash.MouseClick += new MouseEventHandler(splash_MouseClick);
                splash.ShowDialog();
            }

        }
        void splash_MouseClick(object sender, MouseEventArgs e)
        {
            ((AboutForm)sender).Close() ;
        }

        void splash_KeyPress(object sender, KeyPressEventArgs e)
        {
            // this is keypress esc or enter, respectivly
            if (e.KeyChar == 27 || e.KeyChar == 13)
                ((AboutForm)sender).Close();
        }
        // called from view when form is loaded
        public void StartupAction()
        {
            // send startup message
            WorkItem.EventTopics[Constants.EventTopicNames.START_UP].Fire(View, new EventArgs(), WorkItem, PublicationScope.Descendants);
        }

	}
 
}
