/*
 * Passes each log write to several adapters in the order given. Null children are dropped at
 * construction, and an exception from one child stops the remaining ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lorleno.Common.Logging
{
	public class CompositeAdapter : ILogAdapter
	{
		private readonly ILogAdapter[] _children;

		public CompositeAdapter(IEnumerable<ILogAdapter> children)
		{
			_children = children.Where(c => c != null).ToArray();
		}

		public CompositeAdapter(params ILogAdapter[] children)
			: this(children.AsEnumerable())
		{
		}

		public void Write(LogEntryType type, Int32 id, String format, params Object[] args)
		{
			foreach (var child in _children)
			{
				child.Write(type, id, format, args);
			}
		}
	}
}
