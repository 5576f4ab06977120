/*
 * Appends log entries as self-closing XML elements to a file that always ends with the root
 * closing tag. The file is moved to a backup path when the day changes or the size limit would be
 * exceeded. Writes are serialized on a lock, and any I/O failure drops the entry.
 */
using System;
using System.IO;
using System.Security;

namespace Lorleno.Common.Logging
{
	public class FileAdapter : ILogAdapter
	{
		internal const long DefaultMaxFileSize = 100L * 1024 * 1024 * 1024; // 100Gb

		private const String XmlElement = "entry";
		private const String XmlRoot = "log";

		private readonly Int64 _maxFileSize;
		private readonly String _oldPath;
		private readonly String _path;
		private readonly Object _sync = new object();

		private DateTime _previousLogDate = DateTime.MinValue;

		public FileAdapter(String fileName, String oldFileName, Int64 maxFileSize = DefaultMaxFileSize)
		{
			_path = fileName;
			_oldPath = oldFileName;
			_maxFileSize = maxFileSize;
		}

		public void Write(LogEntryType type, Int32 id, String format, params Object[] args)
		{
			var time = DateTime.UtcNow;

			var line = $"\t<{XmlElement} time=\"{time.ToString("O")}\" type=\"{Enum.GetName(typeof(LogEntryType), type)}\" id=\"{id}\" message=\"{SecurityElement.Escape(string.Format(format, args))}\" />";

			lock (_sync)
			{
				try
				{
					BackupLog(time, line.Length);

					using (var stream = File.OpenWrite(_path))
					using (var writer = new StreamWriter(stream))
					{
						//If file is just created: create the root element, otherwise - remove it to append the new line
						if (stream.Length == 0)
							writer.WriteLine("<{0}>", XmlRoot);
						else
							stream.SetLength(stream.Length - (XmlRoot.Length + 5));

						writer.Flush();

						stream.Seek(stream.Length, SeekOrigin.Begin);

						writer.WriteLine(line);
						writer.WriteLine("</{0}>", XmlRoot);
					}
				}
				catch
				{
					//Drop the message
				}
			}
		}

		private void BackupLog(DateTime time, Int32 entryLength)
		{
			var fileInfo = new FileInfo(_path);
			if (!fileInfo.Exists)
				return;

			// _previousLogDate starts at MinValue, so the first write in each process moves an
			// existing file aside; the size check counts the characters of the new line.
			if (time.Date <= _previousLogDate && (fileInfo.Length + entryLength) <= _maxFileSize)
				return;

			_previousLogDate = time.Date;
			try
			{
				if (File.Exists(_oldPath))
				{
					File.Delete(_oldPath);
				}
			}
			finally
			{
				// Runs in finally, so the move is still tried if deleting the old backup fails.
				fileInfo.MoveTo(_oldPath);
			}
		}
	}
}
