using Lorleno.Common.Helper;

namespace Lorleno.Common.Helpers
{
	/// <summary>
	/// Symmetric encryption of text, as Base64, through SimpleEncryptHelper.
	/// </summary>
	public static class CryptoHelper
	{
		private const string PASSWORD = "<CRYPTO_PASSWORD>";

		public static string Encrypt(string text)
		{
			return SimpleEncryptHelper.Encrypt(text, PASSWORD);
		}

		public static string Decrypt(string text)
		{
			return SimpleEncryptHelper.Decrypt(text, PASSWORD);
		}
	}
}
