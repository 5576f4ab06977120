// Stand-in for Microsoft.Practices.CompositeUI.EventBroker.PublicationScope: which subscribers a publication reaches.
// Immediate (which the program uses for publications inside one WorkItem) reaches the same subscribers as WorkItem.
namespace Microsoft.Practices.CompositeUI.EventBroker
{
    public enum PublicationScope
    {
        Global,
        WorkItem,
        Descendants,
        Immediate
    }
}
