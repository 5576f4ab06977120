namespace Lorleno.Common.Configuration
{
	/// <summary>
	/// Section of IConfiguration for the database connection; it carries no settings of its own yet.
	/// </summary>
	public class DatabaseConnectionConfiguration
	{
	}
}
