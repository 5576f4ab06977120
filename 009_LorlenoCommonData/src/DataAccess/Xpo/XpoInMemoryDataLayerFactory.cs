/*
 * Creates data layers over one in-memory store kept for the factory's lifetime.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Lorleno.Common.Data.DataAccess.Xpo
{
    public class XpoInMemoryDataLayerFactory : IXpoDataLayerFactory
    {
        private readonly InMemoryDataStore _dataStore;

        public XpoInMemoryDataLayerFactory()
        {
            _dataStore = new InMemoryDataStore();
        }

        #region IXpoDataLayerFactory Members
        public IDataLayer CreateDataLayer(AutoCreateOption option)
        {
            // The option is ignored, and each layer shares the same store, so data written through
            // one layer is visible through the next.
            return new SimpleDataLayer(_dataStore);
        }
        #endregion
    }
}
