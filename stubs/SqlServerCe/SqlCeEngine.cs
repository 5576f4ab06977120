// Stand-in for System.Data.SqlServerCe.SqlCeEngine: compacts, shrinks and upgrades a database file.
using System;

namespace System.Data.SqlServerCe
{
    public class SqlCeEngine : IDisposable
    {
        private readonly SqlCeConnectionStringBuilder _builder;

        public SqlCeEngine(string connectionString)
        {
            _builder = new SqlCeConnectionStringBuilder(connectionString);
        }

        public string LocalConnectionString
        {
            get { return _builder.ConnectionString; }
        }

        /// <summary>
        /// Rewrites the database into a new file, or into the same file when the connection string
        /// is null; the destination may set another password.
        /// </summary>
        public void Compact(string destinationConnectionString)
        {
            var data = SqlCeDatabaseFile.Read(_builder.DataSource, _builder.Password);
            var target = destinationConnectionString == null ? _builder : new SqlCeConnectionStringBuilder(destinationConnectionString);
            var password = target.ContainsKey("Password") ? target.Password : _builder.Password;
            var path = string.IsNullOrEmpty(target.DataSource) ? _builder.DataSource : target.DataSource;
            SqlCeDatabaseFile.Write(path, password, data);
        }

        /// <summary>
        /// Reclaims free pages in place.
        /// </summary>
        public void Shrink()
        {
            var data = SqlCeDatabaseFile.Read(_builder.DataSource, _builder.Password);
            SqlCeDatabaseFile.Write(_builder.DataSource, _builder.Password, data);
        }

        /// <summary>
        /// Brings a file to the 4.0 format; a 4.0 file is rewritten as it is.
        /// </summary>
        public void Upgrade()
        {
            Shrink();
        }

        public void Dispose() { }
    }
}
