// Stand-in for the DevExpress XPO data layers and XpoDefault.
using System;
using DevExpress.Xpo.DB;

namespace DevExpress.Xpo
{
    public interface IDataLayer : IDisposable
    {
        IDataStore ConnectionProvider { get; }
    }

    public class SimpleDataLayer : IDataLayer
    {
        public SimpleDataLayer(IDataStore provider)
        {
            ConnectionProvider = provider;
        }

        public IDataStore ConnectionProvider { get; private set; }

        public void Dispose() { }
    }

    public static class XpoDefault
    {
        public static Session Session { get; set; }

        public static IDataLayer DataLayer { get; set; }

        public static Guid NewGuid()
        {
            return Guid.NewGuid();
        }

        public static IDataLayer GetDataLayer(string connectionString, AutoCreateOption autoCreateOption)
        {
            // Always builds an SQL Server CE store whatever the connection string names, whereas
            // XPO picks the provider from the string.
            return new SimpleDataLayer(MSSqlCEConnectionProvider.CreateStore(connectionString, autoCreateOption));
        }
    }
}
