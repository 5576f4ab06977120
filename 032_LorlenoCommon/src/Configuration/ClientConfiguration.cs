namespace Lorleno.Common.Configuration
{
	/// <summary>
	/// Section of IConfiguration for the clients; it carries no settings of its own yet.
	/// </summary>
	public class ClientConfiguration
	{
	}
}
