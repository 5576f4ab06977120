/*
 * Base for data migrations that run as tasks. A subclass supplies Migrate, and Execute calls it
 * only when the version before the migration is lower than the task's VersionID. When the task is
 * skipped, Execute returns false.
 */
namespace Lorleno.Client.MyPredictor.Data.Manager
{
    public abstract class BaseMigrationTask : IMigrationTask
    {
        protected readonly IMyPredictorDataAccessProcessor Processor;
        private readonly int _preVersion;

        protected BaseMigrationTask(IMyPredictorDataAccessProcessor processor, int migrationVersionId, int prevVersionId)
        {
            Processor = processor;
            VersionID = migrationVersionId;
            _preVersion = prevVersionId;
        }

        protected abstract bool Migrate();

        #region IMigrationTask Members

        public int VersionID { get; private set; }

        public bool Execute()
        {
            if (!Required()) return false;
            return Migrate();
        }

        #endregion

        private bool Required()
        {
            // Example: with previous 430 and VersionID 435 this gives true and Migrate runs; with
            // previous 435 it gives false and Migrate is not run.
            return _preVersion < VersionID;
        }
    }
}
