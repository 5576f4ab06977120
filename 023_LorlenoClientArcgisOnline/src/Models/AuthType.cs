using System.ComponentModel;

namespace Lorleno.Client.ArcgisOnline.Models
{
	/// <summary>
	/// How requests authenticate. The Description values give the display text.
	/// </summary>
	public enum AuthType
	{
		[Description("None")]
		NoAuth,

		[Description("Token")]
		Token,

		// The same two types under the names the wizard and the publish page use.
		[Description("None")]
		None = NoAuth,

		[Description("None")]
		NoAuthentication = NoAuth,

		[Description("Token")]
		UserPassword = Token
	}
}
