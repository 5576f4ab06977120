/*
 * Logging categories stored as short values. None is 0, and the remaining members count up
 * implicitly from Core = 1 to Azure = 15, so inserting a member mid-list renumbers every member
 * after it.
 */
namespace Lorleno.Common.Logging
{
    // Task Categories
    public enum EventLogTaskCategory : short
    {
        None = 0,
        Core,
        ModuleManager,
        Api,
        Client,
        AgentService,
        AgentUpdater,
        Topology,
        Message,
        Statistics,
        Notification,
        TrackingProfiles,
        Reporter,
        Master,
        Slave,
        Azure,
    }
}
