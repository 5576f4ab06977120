/*
 * Callback receiving whether the data session now has pending changes.
 */
namespace Lorleno.Common.Data.DataAccess
{
    public delegate void OnStateChanged(bool isHasChanges);
}
