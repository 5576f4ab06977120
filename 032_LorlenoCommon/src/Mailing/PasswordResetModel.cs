/*
 * Email data for a password reset: the reset link and the user's display name.
 */
using System;

namespace Lorleno.Common.Mailing
{
	public class PasswordResetModel
	{
		public Uri PasswordResetPageUri { get; set; }

		public string UserDisplayName { get; set; }
	}
}
