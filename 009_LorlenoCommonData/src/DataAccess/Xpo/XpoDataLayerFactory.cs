/*
 * Creates data layers over the connection string given at construction.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Lorleno.Common.Data.DataAccess.Xpo
{
    public class XpoDataLayerFactory : IXpoDataLayerFactory
    {
        private readonly string _connString;

        public XpoDataLayerFactory(string connString)
        {
            _connString = connString;
        }

        #region IXpoDataLayerFactory Members
        public IDataLayer CreateDataLayer(AutoCreateOption option)
        {
            // Each call builds a new data layer, and the caller owns what it receives.
            return XpoDefault.GetDataLayer(_connString, option);
        }
        #endregion
    }
}
