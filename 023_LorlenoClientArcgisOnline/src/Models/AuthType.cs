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
		Token
	}
}
