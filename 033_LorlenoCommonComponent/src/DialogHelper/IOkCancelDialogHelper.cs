/*
 * Adds to IDialogHelper an IsOk query that returns a bool.
 */
namespace Lorleno.Common.Component.DialogHelper
{
    public interface IOkCancelDialogHelper : IDialogHelper
    {
        bool IsOk();
    }
}
