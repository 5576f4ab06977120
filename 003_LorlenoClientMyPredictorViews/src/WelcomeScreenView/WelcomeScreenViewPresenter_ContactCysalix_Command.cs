/*
 * Opens the contact link with the system's default handler, falling back to the resource link when
 * the stored one is empty or not an http, https or mailto address.
 */
namespace Lorleno.Client.MyPredictor.Views.WelcomeScreenView
{
    using Lorleno.Client.MyPredictor.Interface.Constants;
    using Microsoft.Practices.CompositeUI.Commands;
    using System;
    using System.Diagnostics;
    using Lorleno.Common.Component;
    using Lorleno.Common;
    using Lorleno.Client.Common.Settings;
    using ClientCommandNames = Lorleno.Client.MyPredictor.Interface.Constants.CommandNames;

    public partial class WelcomeScreenViewPresenter
    {
        [CommandHandler(ClientCommandNames.CONTACT_CYSALIX)]
        public void ContactCysalixHandler(object sender, EventArgs e)
        {
            // The fallback is written back to the field, so later calls use the resource link
            // without re-checking the rejected value.
            if (string.IsNullOrEmpty(ContactUsLink) || !IsBrowsableLink(ContactUsLink))
            {
                ContactUsLink = Resources.ContactCysalix;
            }

            // The using block only disposes the returned process handle; the launched handler
            // keeps running.
            using (Process.Start(ContactUsLink))
            {
            }
        }
    }
}
