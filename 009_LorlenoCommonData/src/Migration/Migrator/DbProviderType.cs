/*
 * Database providers, whose names are passed as text to the migrator.
 */
namespace Lorleno.Common.Data.Migration.Migrator
{
    public enum DbProviderType
    {
        Oracle,
        Mysql,
        PostgreSQL,
        SqlServer,
        SqlServer2005,
        SqlServerCe,
        SqlCe4,
        SQLite
    }
}
