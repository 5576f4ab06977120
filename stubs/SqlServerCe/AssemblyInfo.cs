// Stand-in for System.Data.SqlServerCe: the XPO stand-in's SQL Server Compact provider reads the file format.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("DevExpress.Xpo")]
