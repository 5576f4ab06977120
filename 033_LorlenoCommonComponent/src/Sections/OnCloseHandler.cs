/*
 * Declares a delegate with no parameters and no return value.
 */
namespace Lorleno.Common.Component.Sections
{
    public delegate void OnCloseHandler();
}
