/*
 * Moves a database schema between migration versions and can force the current version.
 */
namespace Lorleno.Common.Data.Migration
{
    public interface IMigrationManager
    {
        void Migrate(long versionNum);
        void MigrateToLatest();
        void ForceCurrentVersion(long version);
        void MigrateDown(long versionNum);
    }
}
