/*
 * Declares a delegate that takes the sender object and returns a bool.
 */
namespace Lorleno.Common.Component.DialogHelper
{
    public delegate bool ButtonHandler(object sender);
}
