/*
 * Property-name strings for the simulation, cloud settings ID and cloud portfolio ID of simulation
 * settings records.
 */
namespace Lorleno.Client.BusinessEntity.Interfaces.PropertyStrings
{
    public class SimulationSettingsRecord
    {
        public const string SIMULATION = "Simulation";
        public const string CLOUD_SIMSETTINGS_ID = "CloudSimsettingsId";
        public const string CLOUD_PPF_ID = "CloudPortfolioId";
    }
}
