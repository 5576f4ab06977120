/*
 * Shorthand writers that fix the entry type to Error, Information or Warning and use id 0 when
 * none is given; all of them forward to ILogAdapter.Write.
 */
using System;

namespace Lorleno.Common.Logging
{
	public static class LogAdapterExtensions
	{
		public static void WriteError(this ILogAdapter log, Exception ex)
		{
			// The exception is the single argument, so formatting renders it through its ToString.
			log.Write(LogEntryType.Error, 0, "An error occured: {0}", ex);
		}

		public static void WriteError(this ILogAdapter log, String format, params Object[] args)
		{
			// format and args pass through unchanged, so literal braces in format must be escaped.
			log.Write(LogEntryType.Error, 0, format, args);
		}

		public static void WriteError(this ILogAdapter log, Int32 id, String format, params Object[] args)
		{
			log.Write(LogEntryType.Error, id, format, args);
		}

		public static void WriteNotice(this ILogAdapter log, String format, params Object[] args)
		{
			log.Write(LogEntryType.Information, 0, format, args);
		}

		public static void WriteNotice(this ILogAdapter log, Int32 id, string format, params Object[] args)
		{
			log.Write(LogEntryType.Information, id, format, args);
		}

		public static void WriteWarning(this ILogAdapter log, String format, params Object[] args)
		{
			log.Write(LogEntryType.Warning, 0, format, args);
		}

		public static void WriteWarning(this ILogAdapter log, Int32 id, String format, params Object[] args)
		{
			log.Write(LogEntryType.Warning, id, format, args);
		}
	}
}
