/*
 * Property-name strings for cloud simulation records, one per ICloudSimulationRecord property
 * except SimulationTaskRecords, for places where a property name must be passed as text.
 */
namespace Lorleno.Client.BusinessEntity.Interfaces.PropertyStrings
{
    public class CloudSimulationRecord
    {
        public const string Simulation = "Simulation";
        public const string CloudPortfolioId = "CloudPortfolioId";
        public const string CloudWorkspaceId = "CloudWorkspaceId";
        public const string CloudSimulationId = "CloudSimulationId";
        public const string LatestTaskId = "LatestTaskId";
        public const string PortfolioRegion = "PortfolioRegion";
        public const string Status = "Status";
    }
}
