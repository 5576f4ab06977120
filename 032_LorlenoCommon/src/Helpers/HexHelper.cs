using System;
using System.Text;

namespace Lorleno.Common.Helpers
{
	public static class HexHelper
	{
		public static string FormatHex(byte[] bytes)
		{
			var builder = new StringBuilder(bytes.Length * 2);
			foreach (var b in bytes)
				builder.Append(b.ToString("x2"));

			return builder.ToString();
		}

		/// <summary>
		/// Reads two hex digits per byte; text of odd length or with other characters throws.
		/// </summary>
		public static byte[] ToBytes(string hex)
		{
			if (hex.Length % 2 != 0)
				throw new FormatException("Hex text must have an even length.");

			var bytes = new byte[hex.Length / 2];
			for (var i = 0; i < bytes.Length; i++)
				bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);

			return bytes;
		}
	}
}
