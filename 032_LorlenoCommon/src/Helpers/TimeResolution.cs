namespace Lorleno.Common.Helpers
{
	/// <summary>
	/// Time resolution of stored statistics; carried by configuration and corridors.
	/// </summary>
	public class TimeResolution
	{
	}
}
