/*
 * Builds random salts and turns passwords into SHA-1 based values: a password string becomes a
 * Guid taken from its hash, and that Guid combined with a salt becomes a hex hash string.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Lorleno.Common.Helpers
{
	public static class AuthHelper
	{
		private static readonly RandomNumberGenerator Random = RandomNumberGenerator.Create();

		public static String CreateSalt(Int32 length = 32)
		{
			var characters = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789" + "!@#$%^&*()_+/\\;:,.?";

			return new String(Enumerable.Range(0, length).Select(i => characters[NextIndex(characters.Length)]).ToArray());
		}

		private static Int32 NextIndex(Int32 max)
		{
			var bytes = new Byte[4];
			// Rejection sampling keeps indexes uniform: for the 81-character set, 4294967295 % 81
			// is 48, so the limit is 4294967247, an exact multiple of 81. The values from the
			// limit upward are drawn again, and every residue is equally likely.
			var limit = UInt32.MaxValue - UInt32.MaxValue % (UInt32) max;
			UInt32 value;
			do
			{
				Random.GetBytes(bytes);
				value = BitConverter.ToUInt32(bytes, 0);
			}
			while (value >= limit);

			return (Int32) (value % (UInt32) max);
		}

		public static Guid GetPasswordGuid(String password)
		{
			using (var sha1 = SHA1.Create())
			{
				var passwordBytes = Encoding.Unicode.GetBytes(password);
				var hash = sha1.ComputeHash(passwordBytes);
				// SHA-1 gives 20 bytes and only the first 16 fit a Guid, so the same password
				// always maps to the same Guid.
				var bytes = hash.Take(16).ToArray();
				var guid = new Guid(bytes);
				return guid;
			}
		}

		public static String GetPasswordHash(Guid password, String salt)
		{
			using (var sha1 = SHA1.Create())
			{
				var passwordBytes = Encoding.UTF8.GetBytes($"{salt}+{password.ToString().ToLowerInvariant()}");
				var hash = sha1.ComputeHash(passwordBytes);
				return HexHelper.FormatHex(hash);
			}
		}
	}
}
