/*
 * Two small extension helpers: a dictionary lookup that returns a given fallback instead of
 * throwing on a missing key, and a projection straight into an array.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lorleno.Common.Helpers
{
	public static class CollectionExtensions
	{
		public static TValue GetValueOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, TValue defaultValue)
		{
			TValue value;
			return dictionary.TryGetValue(key, out value) ? value : defaultValue;
		}

		public static TResult[] SelectArray<TSource, TResult>(this IEnumerable<TSource> source, Func<TSource, TResult> selector)
		{
			return source.Select(selector).ToArray();
		}
	}
}
