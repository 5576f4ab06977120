/*
 * Wraps a LogoutControl in a BaseNoButtonDialogHelper dialog with an empty title and a 550 by 180
 * size, then calls DisableFormResize once Init has run.
 */
namespace Lorleno.Client.PCAuth.View
{
    using Lorleno.Common.Component.DialogHelper;
    using System.Drawing;

    //---------------------------------------------------------------------//
    public class Auth0LogoutEditorHelper: BaseNoButtonDialogHelper<LogoutControl>
    {
        public const string DEFAULT_TITLE = "";
        //---------------------------------------------------------------------//
        public Auth0LogoutEditorHelper(LogoutControl report)
        {
            base.Init(DEFAULT_TITLE, new Size(550, 180), report);
            base.DisableFormResize();
        }
    }
}
