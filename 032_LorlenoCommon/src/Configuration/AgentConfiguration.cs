namespace Lorleno.Common.Configuration
{
	/// <summary>
	/// Section of IConfiguration for the agents; it carries no settings of its own yet.
	/// </summary>
	public class AgentConfiguration
	{
	}
}
