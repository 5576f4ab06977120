/*
 * Builds and owns the XPO data layer, schema tools and migration manager for one store, and hands
 * out data access processors that use the current data layer. Each constructor initialises XPO and
 * picks a data layer factory: a SQL CE database, a supplied factory or an in-memory store. It then
 * registers interface-to-class mappings on a new translator and opens the data layer. Schema
 * updates, forward migrations and clearing close the data layer before the work and open a new one
 * after it. A processor created before such a call keeps the old, disposed DataLayerManager
 * instance.
 */
using System.Linq.Expressions;
using System.Reflection;
using Lorleno.Common;
using Lorleno.Common.Data.DataAccess;
using Lorleno.Common.Data.DataAccess.Xpo;
using Lorleno.Common.Data.Migration;
using Lorleno.Common.Data.Migration.Migrator;
using DevExpress.Xpo.DB;

namespace Lorleno.Client.MyPredictor.Data.Manager
{
    public class DataComponentFacade : IDataComponentFacade
    {
        /// <summary>
        /// Null while closed; initDataLayerMgr replaces it with a new instance after each close.
        /// </summary>
        private DataLayerManager _dLayerManager;
        private readonly DatabaseManager _dbManager;
        private readonly IXpoDataLayerFactory _factory;
        /// <summary>
        /// Only the database/password constructor sets this, so the migration methods work only on
        /// a facade built that way.
        /// </summary>
        private readonly IMigrationManager _migManager;
        private readonly IDataTypeTranslator _translator;

        public DataComponentFacade(string database, string password)
        {
            // Only database is checked; password is passed on as given.
            Contract.Require(() => database != null);

            XpoHelper.Init();

            string connStr = MSSqlCEConnectionProvider.GetConnectionString(database, password);
            _factory = new XpoDataLayerFactory(connStr);
            _dbManager = new DatabaseManager(_factory);

            // The migrator takes its own plain connection string, and the empty Mark class only
            // serves to point it at the assembly holding the migration classes.
            string connString = string.Format("data source={0};password={1}",database, password);

            _migManager = new MigrationManager(DbProviderType.SqlCe4, connString
                , typeof(Migration.Record.Mark).Assembly);
        
            _translator = new DataTypeTranslator();
            RegisterTypeHelper.RegisterType(_translator);

            initDataLayerMgr();
        }

        public DataComponentFacade(IXpoDataLayerFactory factory)
        {
            XpoHelper.Init();

            _factory = factory;
            _dbManager = new DatabaseManager(_factory);
            _migManager = null;
            _translator = new DataTypeTranslator();
            RegisterTypeHelper.RegisterType(_translator);

            initDataLayerMgr();
        }

        public DataComponentFacade()
        {
            XpoHelper.Init();

            _factory = new XpoInMemoryDataLayerFactory();
            _dbManager = new DatabaseManager(_factory);
            _translator = new DataTypeTranslator();
            RegisterTypeHelper.RegisterType(_translator);

            initDataLayerMgr();
        }

        private void closeDataLayerMgr()
        {
            if (_dLayerManager != null)
            {
                _dLayerManager.Dispose();
                _dLayerManager = null;
            }
        }

        private void initDataLayerMgr()
        {
            if (_dLayerManager == null)
            {
                // AutoCreateOption.None keeps the data layer from creating or altering tables
                // itself, so schema changes go only through UpdateDbSchema.
                _dLayerManager = new DataLayerManager(_factory.CreateDataLayer(AutoCreateOption.None));
            }
        }

        #region IDataComponentFacade Members

        /// <summary>
        /// Each processor gets the data layer manager that is open at call time, together with the
        /// shared translator.
        /// </summary>
        public IMyPredictorDataAccessProcessor CreateDataAccessProcessor()
        {
            return new MyPredictorDataAccessProcessor(_dLayerManager, _translator);
        }

        public void UpdateDbSchema()
        {
            // The schema is built from the persistent classes in the two assemblies that contain
            // the two Mark types.
            UpdateExtraDbSchema(new[]
                                {
                                    typeof (Lorleno.Client.MyPredictor.Data.Entity.Mark).Assembly,
                                    typeof (Lorleno.Client.BusinessEntity.Mark).Assembly,
                                });
        }

        public void UpdateExtraDbSchema(Assembly[] assemblies)
        {
            // The layer is closed before the update and reopened after it, so processors created
            // later use a layer made after the change.
            closeDataLayerMgr();

            _dbManager.UpdateDbSchema(assemblies);

            initDataLayerMgr();
        }

        public void MigrateToLatest()
        {
            closeDataLayerMgr();

            _migManager.MigrateToLatest();

            initDataLayerMgr();
        }

        public void Migrate(long version)
        {
            closeDataLayerMgr();

            _migManager.Migrate(version);

            initDataLayerMgr();
        }

        public void MigrateDown(long version)
        {   
            // Unlike Migrate and MigrateToLatest, this does not close and reopen the data layer.
            _migManager.MigrateDown(version);
        }

        public void ClearDatabase()
        {
            closeDataLayerMgr();

            _dbManager.ClearDatabase();

            initDataLayerMgr();
        }

        public void ForceCurrentVersion(long version)
        {
            // This runs on the open data layer without closing it.
            _migManager.ForceCurrentVersion(version);
        }

        public void Dispose()
        {
            // Only the data layer is released here; the factory and managers are not disposed.
            closeDataLayerMgr();
        }

        #endregion
    }
}
