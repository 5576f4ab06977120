/*
 * Wraps an Auth0LoginControl in a BaseNoButtonDialogHelper dialog with an empty title and a 700 by
 * 610 size, then calls DisableFormResize once Init has run.
 */
namespace Lorleno.Client.PCAuth.View
{
    using Lorleno.Common.Component.DialogHelper;
    using System.Drawing;

    //---------------------------------------------------------------------//
    public class Auth0LoginEditorHelper: BaseNoButtonDialogHelper<Auth0LoginControl>
    {
        public const string DEFAULT_TITLE = "";
        //---------------------------------------------------------------------//
        public Auth0LoginEditorHelper(Auth0LoginControl report)
        {
            base.Init(DEFAULT_TITLE, new Size(700, 610), report);
            base.DisableFormResize();
        }
    }
}
