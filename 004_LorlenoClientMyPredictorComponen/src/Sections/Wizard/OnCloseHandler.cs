/*
 * Delegate type that takes no arguments and returns nothing.
 */
namespace Lorleno.Client.MyPredictor.Component.Sections.Wizard
{
    public delegate void OnCloseHandler();
}
