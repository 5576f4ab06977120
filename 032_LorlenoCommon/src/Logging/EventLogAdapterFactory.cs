/*
 * Returns an event log adapter for the requested category over one shared EventLog, whatever the
 * isComposite value.
 */
using System.Diagnostics;

namespace Lorleno.Common.Logging
{
	public class EventLogAdapterFactory : ILogAdapterFactory
	{
		private readonly EventLog _eventLog;

		public EventLogAdapterFactory(EventLog eventLog)
		{
			_eventLog = eventLog;
		}

		public ILogAdapter GetAdapter(EventLogTaskCategory category, bool isComposite)
			=> new EventLogAdapter(_eventLog, category);
	}
}
