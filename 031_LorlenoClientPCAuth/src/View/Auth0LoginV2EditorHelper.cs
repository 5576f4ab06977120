/*
 * Wraps an Auth0LoginV2Control in a BaseNoButtonDialogHelper dialog with an empty title and a 550
 * by 380 size, then calls DisableFormResize once Init has run.
 */
namespace Lorleno.Client.PCAuth.View
{
    using Lorleno.Common.Component.DialogHelper;
    using System.Drawing;

    //---------------------------------------------------------------------//
    public class Auth0LoginV2EditorHelper: BaseNoButtonDialogHelper<Auth0LoginV2Control>
    {
        public const string DEFAULT_TITLE = "";
        //---------------------------------------------------------------------//
        public Auth0LoginV2EditorHelper(Auth0LoginV2Control report)
        {
            base.Init(DEFAULT_TITLE, new Size(550, 380), report);
            base.DisableFormResize();
        }
    }
}
