/*
 * Runs schema migrations from a given assembly against a connection string and builds a fresh
 * migrator for every call. A version set with ForceCurrentVersion is stored and added to each
 * migrator created afterwards.
 */
using System.Reflection;
using Lorleno.Common.Data.Migration.Migrator;
using Migrator;

namespace Lorleno.Common.Data.Migration.Migrator
{
    public class MigrationManager : IMigrationManager
    {
        private readonly DbProviderType _provider;
        private readonly string _connectionString;
        private readonly Assembly _migrationsAssembly;

        private long _forcedVersion;

        public MigrationManager(DbProviderType provider, string connString, Assembly migrAssembly)
        {
            Contract.Require(() => connString != null);
            Contract.Require(() => migrAssembly != null);

            _provider = provider;
            _connectionString = connString;
            _migrationsAssembly = migrAssembly;
            _forcedVersion = 0;
        }

        public void ForceCurrentVersion(long version)
        {
            // Zero and negative values are ignored, so once a version is set it cannot be cleared
            // through this method.
            if (version <= 0)
                return;
            _forcedVersion = version;
        }

        public void Migrate(long versionNum)
        {
            var migrator = createMigrator();
            migrator.MigrateTo(versionNum);
        }

        public void MigrateDown(long versionNum)
        {
            var migrator = createMigrator();
            migrator.MigrateDown(versionNum);
        }

        public void MigrateToLatest()
        {
            var migrator = createMigrator();
            migrator.MigrateToLastVersion();
        }

        private global::Migrator.Migrator createMigrator()
        {
            // The provider is passed by its enum name, e.g. DbProviderType.SqlServer2005 becomes
            // "SqlServer2005".
            var migrator = new global::Migrator.Migrator(_provider.ToString(), _connectionString, _migrationsAssembly, false);

            if (_forcedVersion > 0)
            {
                // The version is added negated, e.g. a forced 42 is recorded as -42 among the
                // applied migrations.
                migrator.AppliedMigrations.Add(-_forcedVersion);
            }
            return migrator;
        }
    }
}
