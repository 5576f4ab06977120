// Stand-in for Microsoft.Practices.CompositeUI.EventBroker.ThreadOption: the thread a subscriber is called on.
namespace Microsoft.Practices.CompositeUI.EventBroker
{
    public enum ThreadOption
    {
        Publisher,
        Background,
        UserInterface
    }
}
