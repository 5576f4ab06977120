using System.Data;
using System.Data.Common;
using System.Linq;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders
{
    /// <summary>
    /// Lists the tables of a database and reads one whole table, for the database providers.
    /// </summary>
    public static class DatabaseTableReader
    {
        public static string[] GetTableNames(DbConnection connection)
        {
            connection.Open();
            try
            {
                // SQL Server and OLE DB type their user tables (BASE) TABLE, Oracle as User.
                return connection.GetSchema("Tables").Rows.Cast<DataRow>()
                    .Where(r => r.Table.Columns.Contains("TABLE_TYPE")
                        ? (string)r["TABLE_TYPE"] == "TABLE" || (string)r["TABLE_TYPE"] == "BASE TABLE"
                        : !r.Table.Columns.Contains("TYPE") || (string)r["TYPE"] == "User")
                    .Select(r => (string)r["TABLE_NAME"])
                    .ToArray();
            }
            finally
            {
                connection.Close();
            }
        }

        public static DataSet ReadTable(DbProviderFactory factory, DbConnection connection, string tableName)
        {
            var dataSet = new DataSet();
            using (var command = connection.CreateCommand())
            using (var adapter = factory.CreateDataAdapter())
            {
                var builder = factory.CreateCommandBuilder();
                command.CommandText = "SELECT * FROM " + builder.QuoteIdentifier(tableName);
                adapter.SelectCommand = command;
                adapter.Fill(dataSet, tableName);
            }
            return dataSet;
        }
    }
}
