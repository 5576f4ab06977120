/*
 * Property-name strings for simulation task records, one for each of the seven
 * ISimulationTaskRecord properties, including the read-only links to the cloud simulation record
 * and the snapshot record.
 */
namespace Lorleno.Client.BusinessEntity.Interfaces.PropertyStrings
{
    public class SimulationTaskRecord
    {
        public const string CLOUD_TASK_ID = "CloudTaskId";
        public const string GENERATE_DATE = "GenerateDate";
        public const string STATUS = "Status";
        public const string USER = "User";
        public const string CLOUD_SIMULATION_RECORD = "CloudSimulationRecord";
        public const string DATASNAPSHOT_RECORD = "DatasnapshotRecord";
        public const string CLOUD_SIMSETTINGS_ID = "CloudSimsettingsId";
    }
}
