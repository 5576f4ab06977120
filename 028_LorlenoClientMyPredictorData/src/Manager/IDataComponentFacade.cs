/*
 * Defines a disposable entry point over one database that hands out data access processors and
 * drives schema creation, clearing and versioned migrations up, down or to latest.
 */
namespace Lorleno.Client.MyPredictor.Data.Manager
{
    using System;
    using System.Reflection;

    public interface IDataComponentFacade : IDisposable
    {
        IMyPredictorDataAccessProcessor CreateDataAccessProcessor();

        void ClearDatabase();

        void UpdateDbSchema();

        void UpdateExtraDbSchema(Assembly[] assemblies);

        void ForceCurrentVersion(long version);

        void MigrateToLatest();

        void Migrate(long version);

        void MigrateDown(long version);
    }
}
