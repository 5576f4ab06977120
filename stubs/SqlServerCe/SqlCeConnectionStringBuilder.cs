// Stand-in for System.Data.SqlServerCe.SqlCeConnectionStringBuilder.
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnectionStringBuilder : DbConnectionStringBuilder
    {
        public SqlCeConnectionStringBuilder() { }

        public SqlCeConnectionStringBuilder(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string DataSource
        {
            get { return get("Data Source"); }
            set { this["Data Source"] = value; }
        }

        public string Password
        {
            get { return get("Password"); }
            set { this["Password"] = value; }
        }

        private string get(string key)
        {
            object value;
            return TryGetValue(key, out value) ? (string)value : string.Empty;
        }
    }
}
