/*
 * Collects log entries in memory and forwards them to another adapter only when Flush is called;
 * Clear discards them.
 */
using System;
using System.Collections.Generic;
using Lorleno.Common.Helpers;

namespace Lorleno.Common.Logging
{
	public class BufferedLogAdapter : ILogAdapter
	{
		private readonly ILogAdapter _log;
		private readonly List<LogEntry> _buffer = new List<LogEntry>();

		public BufferedLogAdapter(ILogAdapter log)
		{
			_log = log;
		}

		public void Clear()
		{
			lock (_buffer)
			{
				_buffer.Clear();
			}
		}

		public void Flush()
		{
			lock (_buffer)
			{
				// Flush leaves the entries in place, so calling it twice writes them twice unless
				// Clear runs in between.
				foreach (var entry in _buffer)
				{
					entry.Write(_log);
				}
			}
		}

		public void Write(LogEntryType type, Int32 id, String format, params Object[] args)
		{
			try
			{
				// Only the format and the argument array are stored, and formatting happens when
				// the inner adapter writes, so the arguments are read as they are at Flush time.
				var entry = new LogEntry(type, id, format, args);
				_buffer.Add(entry);
			}
			catch (Exception ex)
			{
				try
				{
					var entry = new LogEntry(type, id, ex.ToString().EscapeFormatting(), new Object[0]);
					_buffer.Add(entry);
				}
				catch
				{
					//Drop the message
				}
			}
		}

		private class LogEntry
		{
			private readonly Object[] _args;
			private readonly String _format;
			private readonly Int32 _id;
			private readonly LogEntryType _type;

			public LogEntry(LogEntryType type, Int32 id, String format, Object[] args)
			{
				_type = type;
				_id = id;
				_format = format;
				_args = args;
			}

			public void Write(ILogAdapter log)
			{
				log.Write(_type, _id, _format, _args);
			}
		}
	}
}
