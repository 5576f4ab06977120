/*
 * Treats two events as equal when they share an EventGroup, so set operations such as Distinct
 * keep one event per group. The hash comes from the same field so that it agrees with Equals.
 */
using System;
using System.Collections.Generic;
using Lorleno.Common.Models;

namespace Lorleno.Common
{
	public class ErrorComparer : IEqualityComparer<Event>
	{
		#region Public Methods

		public bool Equals(Event x, Event y)
		{
			return (x.EventGroup == y.EventGroup);
		}

		public int GetHashCode(Event obj)
		{
			if (obj == null) throw new ArgumentNullException("obj");
			return obj.EventGroup.GetHashCode();
		}

		#endregion
	}
}
