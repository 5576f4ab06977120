/*
 * Writes log entries to a Windows event log, mapping the entry type, passing the id and task
 * category, and cutting messages to the length limit. If a write fails, a separate error entry
 * records the exception, the calling stack and the raw format.
 */
using System;
using System.Diagnostics;
using Lorleno.Common.Helpers;

namespace Lorleno.Common.Logging
{
	public class EventLogAdapter : ILogAdapter
	{
		private const Int32 MaxLength = 16380; //Event log message length limit

		private readonly EventLog _eventLog;
		private readonly EventLogTaskCategory _category = EventLogTaskCategory.None;

		public EventLogAdapter(EventLog eventLog)
		{
			_eventLog = eventLog;
		}

		internal EventLogAdapter(EventLog eventLog, EventLogTaskCategory category)
			: this(eventLog)
		{
			_category = category;
		}

		public void Write(LogEntryType type, Int32 id, String format, params Object[] args)
		{
			// A null event log turns every write into a no-op.
			if (_eventLog == null)
				return;

			try
			{
				//Format and truncate the message
				var text = TruncateMessage(string.Format(format, args).EscapeUnicode());

				//Log the message
				_eventLog.WriteEntry(text, GetEventLogEntryType(type), id, (Int16) _category);
			}
			catch (Exception ex)
			{
				try
				{
					//Log as much as possible in case of failure
					_eventLog.WriteEntry(
						TruncateMessage(
							string.Join(Environment.NewLine,
								"Failed to log a message due to an exception:", ex.ToString(), string.Empty,
								"Logging attempt at:", Environment.StackTrace, string.Empty,
								"Format:", format
								).EscapeUnicode()), EventLogEntryType.Error);
				}
				catch
				{
					//Doh!
				}
			}
		}

		private static EventLogEntryType GetEventLogEntryType(LogEntryType type)
		{
			switch (type)
			{
				case LogEntryType.Warning:   return EventLogEntryType.Warning;
				case LogEntryType.Error:     return EventLogEntryType.Error;
				// Information and any other value are logged as Information.
				default:                     return EventLogEntryType.Information;
			}
		}

		private static String TruncateMessage(String message)
		{
			if (message.Length <= MaxLength)
				return message;

			var footer = string.Join(Environment.NewLine,
									"...",
									$"[TRUNCATED] total length: {message.Length}");

			// Example with two-character line endings: a 20000-character message gets a
			// 36-character footer and keeps its first 16344 characters, so the result is exactly
			// 16380.
			return message.Substring(0, MaxLength - footer.Length) + footer;
		}
	}
}
