using System;
using System.Text;

namespace Lorleno.Common.Helpers
{
	public static class StringExtensions
	{
		/// <summary>
		/// Doubles the braces, so the text passes through string.Format unchanged.
		/// </summary>
		public static String EscapeFormatting(this String text)
		{
			return text.Replace("{", "{{").Replace("}", "}}");
		}

		/// <summary>
		/// Writes control characters (other than tab and line breaks) and surrogates as \uXXXX.
		/// </summary>
		public static String EscapeUnicode(this String text)
		{
			var builder = new StringBuilder(text.Length);
			foreach (var c in text)
			{
				if ((Char.IsControl(c) && c != '\r' && c != '\n' && c != '\t') || Char.IsSurrogate(c))
					builder.Append(c.GetUnicodeEscapedString());
				else
					builder.Append(c);
			}

			return builder.ToString();
		}
	}
}
