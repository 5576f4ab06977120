/*
 * Creates adapters that write to one event log and, on request, also to a size-limited file in the
 * temp folder. Every composite adapter it returns shares the same FileAdapter, whose lock
 * serializes their file writes.
 */
using System.Diagnostics;
using System.IO;

namespace Lorleno.Common.Logging
{
	public class BufferedEventLogAdapterFactory : ILogAdapterFactory
	{
		private readonly EventLog _eventLog;
		private readonly FileAdapter _fileAdapter;

		public BufferedEventLogAdapterFactory(EventLog eventLog, string fileName, string backupFileName, long maxFileSize = 100L * 1024 * 1024)
		{
			_eventLog = eventLog;
			_fileAdapter = new FileAdapter(Path.Combine(Path.GetTempPath(), fileName), Path.Combine(Path.GetTempPath(), backupFileName), maxFileSize);
		}

		public ILogAdapter GetAdapter(EventLogTaskCategory category, bool isComposite)
		{
			var eventLogAdapter = new EventLogAdapter(_eventLog, category);

			return isComposite
				? new CompositeAdapter(eventLogAdapter, _fileAdapter)
				: (ILogAdapter) eventLogAdapter;
		}
	}
}
