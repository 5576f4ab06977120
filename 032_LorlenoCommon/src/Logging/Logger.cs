/*
 * Hands out one adapter per name. Each adapter drops repeats of the same type, id and formatted
 * text within a reset period, and passes every other message to a shared inner adapter.
 */
using System;
using System.Collections.Concurrent;
using Lorleno.Common.Helpers;

namespace Lorleno.Common.Logging
{
	public class Logger
	{
		private readonly ILogAdapter _log;
		private readonly TimeSpan _resetPeriod;
		private readonly ConcurrentDictionary<String, ILogAdapter> _logs = new ConcurrentDictionary<String, ILogAdapter>();

		public Logger(ILogAdapter log, TimeSpan resetPeriod)
		{
			_log = log;
			_resetPeriod = resetPeriod;
		}

		public ILogAdapter this[String name] => _logs.GetOrAdd(name, key => new Adapter(_log, _resetPeriod));

		private class Adapter : ILogAdapter
		{
			private readonly Object _lock = new object();
			private readonly ILogAdapter _log;
			private readonly TimeSpan _resetPeriod;

			private Tuple<LogEntryType, Int32, String> _lastRecord;
			private DateTime _resetTime;

			public Adapter(ILogAdapter log, TimeSpan resetPeriod)
			{
				_log = log;
				_resetPeriod = resetPeriod;
			}

			public void Write(LogEntryType type, Int32 id, String format, params Object[] args)
			{
				var now = DateTime.UtcNow;
				var message = new Tuple<LogEntryType, Int32, String>(type, id, string.Format(format, args));
				lock (_lock)
				{
					// Dropped repeats do not extend the window: with a 60-second period, a message
					// at 0s is written, at 30s dropped, and at 61s written again.
					if (message.Equals(_lastRecord) && (now < _resetTime))
						return;

					_lastRecord = message;
					_resetTime = now + _resetPeriod;
				}
				// The already formatted text goes on with no arguments, after EscapeFormatting;
				// the inner write happens outside the lock.
				_log.Write(type, id, message.Item3.EscapeFormatting());
			}
		}
	}
}
