/*
 * Writes the formatted message to the console and ignores type and id; if formatting fails, the
 * exception is printed instead.
 */
using System;

namespace Lorleno.Common.Logging
{
	public class ConsoleAdapter : ILogAdapter
	{
		public void Write(LogEntryType type, Int32 id, String format, params Object[] args)
		{
			try
			{
				Console.WriteLine(format, args);
			}
			catch (Exception ex)
			{
				try
				{
					Console.WriteLine(ex);
				}
				catch
				{
					//Drop the message
				}
			}
		}
	}
}
