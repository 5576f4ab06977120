namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.SqlServer
{
    /// <summary>
    /// The SQL Server connection and table that the control saves and restores.
    /// </summary>
    public class SqlServerDataImportSettings
    {
        public bool IsLocal { get; set; }
        public string SQLServerName { get; set; }
        public bool IsWindowsAuthentication { get; set; }
        public string SQLUser { get; set; }
        public string SQLPassword { get; set; }
        public string SQLDatabaseName { get; set; }
        public string SQLTableName { get; set; }
    }
}
