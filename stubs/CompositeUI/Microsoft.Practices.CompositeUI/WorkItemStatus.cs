// Stand-in for Microsoft.Practices.CompositeUI.WorkItemStatus.
namespace Microsoft.Practices.CompositeUI
{
    public enum WorkItemStatus
    {
        Active,
        Inactive,
        Terminated
    }
}
