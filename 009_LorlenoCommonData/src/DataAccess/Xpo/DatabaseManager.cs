/*
 * Runs database maintenance through data layers from the factory, each opened for one operation
 * and disposed with its manager.
 */
using System.Reflection;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Lorleno.Common.Data.DataAccess.Xpo
{
    public class DatabaseManager
    {
        protected readonly IXpoDataLayerFactory _factory;

        public DatabaseManager(IXpoDataLayerFactory factory)
        {
            _factory = factory;
        }

        public void ClearDatabase()
        {
            // This layer may create a missing database and schema, and the clear is committed
            // before the layer is disposed.
            using (var dl = new DataLayerManager(_factory.CreateDataLayer(AutoCreateOption.DatabaseAndSchema)))
            {
                var uow = dl.CreateUnitOfWork();
                uow.ClearDatabase();
                uow.CommitChanges();
            }
        }

        public void UpdateDbSchema(Assembly[] entityAssemblies)
        {
            // SchemaOnly allows schema changes but not database creation; the schema is brought up
            // to date for the persistent classes in the given assemblies, then object type records
            // are written.
            using (var dl = new DataLayerManager(_factory.CreateDataLayer(AutoCreateOption.SchemaOnly)))
            {
                var uow = dl.CreateUnitOfWork();
                uow.UpdateSchema(entityAssemblies);
                uow.CreateObjectTypeRecords();
            }
        }
    }
}
