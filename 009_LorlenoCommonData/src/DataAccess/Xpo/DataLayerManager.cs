/*
 * Owns an XPO data layer and hands out units of work over it; disposing the manager disposes the
 * data layer under those units.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Lorleno.Common.Data.DataAccess.Xpo
{
    public class DataLayerManager : IDisposable
    {
        protected readonly IDataLayer _dataLayer;

        public DataLayerManager(IDataLayer dataLayer)
        {
            _dataLayer = dataLayer;
        }

        public UnitOfWork CreateUnitOfWork()
        {
            return new UnitOfWork(_dataLayer);
        }
        public void Dispose()
        {
            _dataLayer.Dispose();
        }
    }
}
