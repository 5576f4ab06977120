/*
 * Creates XPO data layers with the requested automatic schema creation option.
 */
using DevExpress.Xpo.DB;

namespace Lorleno.Common.Data.DataAccess.Xpo
{
    public interface IXpoDataLayerFactory
    {
        DevExpress.Xpo.IDataLayer CreateDataLayer(AutoCreateOption option);
    }
}
