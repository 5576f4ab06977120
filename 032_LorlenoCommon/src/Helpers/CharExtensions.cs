using System;

namespace Lorleno.Common.Helpers
{
	public static class CharExtensions
	{
		public static String GetUnicodeEscapedString(this Char character) => $"\\u{(Int32) character:x4}";
	}
}
