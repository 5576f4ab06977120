/*
 * A single shared adapter that discards every write, usable wherever an ILogAdapter is required.
 */
using System;

namespace Lorleno.Common.Logging
{
	public class NullAdapter : ILogAdapter
	{
		public static readonly NullAdapter Instance = new NullAdapter();

		private NullAdapter()
		{
		}

		public void Write(LogEntryType type, Int32 id, String format, params Object[] args)
		{
		}
	}
}
