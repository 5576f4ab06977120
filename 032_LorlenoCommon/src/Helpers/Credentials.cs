/*
 * Parses an HTTP Basic authorization payload into an email and a password Guid, hashing the
 * password while parsing so the plain text is not kept.
 */
using System;
using System.Text;

namespace Lorleno.Common.Helpers
{
	public class Credentials
	{
		private readonly String _email;
		private readonly Guid _password;

		private Credentials(String email, Guid password)
		{
			_email = email;
			_password = password;
		}

		public String Email => _email;

		public Guid Password => _password;

		//string, encoded in Base64 in format "{Email}:{Password}".
		public static Credentials FromBasicAuthString(String credentials)
		{
			var bytes = System.Convert.FromBase64String(credentials);
			var text = Encoding.UTF8.GetString(bytes);
			var parts = text.Split(new [] {':'}, 2);
			if (parts.Length != 2)
				throw new FormatException();

			return new Credentials(parts[0], AuthHelper.GetPasswordGuid(parts[1]));
		}
	}
}
