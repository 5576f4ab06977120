namespace Lorleno.Infrastructure.Layout.Constants
{
    /// <summary>
    /// Topics of the layout module; the shared ones come from the infrastructure.
    /// </summary>
    public class EventTopicNames : Lorleno.Infrastructure.Interface.Constants.EventTopicNames
    {
    }
}
