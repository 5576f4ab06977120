/*
 * Opens the demo video link with the system's default handler. When no link is cached, it is
 * fetched from the update service's server model first. A failed fetch is logged and rethrown as a
 * CException with a user-facing message. A link that is not http, https or mailto is rejected with
 * "Invalid url".
 */
namespace Lorleno.Client.MyPredictor.Views.WelcomeScreenView
{
    using Lorleno.Client.MyPredictor.Interface.Constants;
    using Microsoft.Practices.CompositeUI.Commands;
    using System;
    using System.Diagnostics;
    using Lorleno.Client.MyPredictor.Views.Components;
    using Lorleno.Common.Component;
    using Lorleno.Common;
    using Lorleno.Common.CException;
    using Lorleno.Client.Common.Settings;
    using Lorleno.Client.MyPredictor.Views.Update;
    using Microsoft.Practices.CompositeUI;
    using ClientCommandNames = Lorleno.Client.MyPredictor.Interface.Constants.CommandNames;

    public partial class WelcomeScreenViewPresenter
    {
        [CommandHandler(ClientCommandNames.WATCH_DEMO_VIDEO)]
        public void WatchVideoHandler(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(VideoLink))
            {
                try
                {
                    UpdateModel model = this.WorkItem.Services.Get<ICheckUpdateHelper>(true).ServerInfoModel;
                    // The fetched value is cached, so later calls skip the service unless it was
                    // empty.
                    VideoLink = model.VideoLink;
                }
                catch(Exception ex)
                {
                    GlobalLogger.WriteException(ex);
                    throw new CException("Fail to launch video, please check your internet connection or contact Cysalix for troubleshooting.");
                }
            }

            // IsBrowsableLink also rejects a link the server returned empty, so an empty value
            // ends in "Invalid url" and is not launched.
            if (!IsBrowsableLink(VideoLink))
            {
                throw new CException("Invalid url");
            }

            // The using block only disposes the returned process handle; the launched handler
            // keeps running.
            using (Process.Start(VideoLink))
            { 
            }
        }
    }
}
