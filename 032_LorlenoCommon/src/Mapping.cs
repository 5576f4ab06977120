/*
 * Keeps a one-to-one map between keys and values in two dictionaries, one for each direction, so
 * lookups work both ways. Every add and remove updates both dictionaries together, and duplicates
 * on either side are refused, which keeps the two as exact mirrors. Invert and the extension
 * methods follow the same rules.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Lorleno.Common
{
	public class Mapping<TKey, TValue> : IEnumerable<KeyValuePair<TKey, TValue>>
	{
		#region Private Fields

		private readonly Dictionary<TKey, TValue> _forward = new Dictionary<TKey, TValue>();
		private readonly Dictionary<TValue, TKey> _backward = new Dictionary<TValue, TKey>();

		#endregion Private Fields

		#region Public Constructors

		public Mapping()
		{
		}

		/// <summary>
		/// Used only by Invert. The field initializers have already run by this point, and their
		/// empty dictionaries are replaced by the shared ones.
		/// </summary>
		private Mapping(Dictionary<TKey, TValue> forward, Dictionary<TValue, TKey> backward)
		{
			_forward = forward;
			_backward = backward;
		}

		/// <summary>
		/// A duplicate key or value throws partway through, after the earlier items have already
		/// been added.
		/// </summary>
		public Mapping(IEnumerable<KeyValuePair<TKey, TValue>> items)
		{
			foreach (var item in items)
			{
				Add(item.Key, item.Value);
			}
		}

		#endregion Public Constructors

		#region Public Methods

		public void Add(TKey key, TValue value)
		{
			// Both checks come before either Add, so a rejected pair leaves both dictionaries
			// unchanged. A null key or value throws ArgumentNullException from the dictionary
			// lookup.
			if (_forward.ContainsKey(key))
				throw new ArgumentException("Duplicate key.");

			if (_backward.ContainsKey(value))
				throw new ArgumentException("Duplicate value.");

			_forward.Add(key, value);
			_backward.Add(value, key);
		}

		public void Add(KeyValuePair<TKey, TValue> item)
		{
			Add(item.Key, item.Value);
		}

		public bool ContainsKey(TKey key)
		{
			return _forward.ContainsKey(key);
		}

		public bool ContainsValue(TValue value)
		{
			return _backward.ContainsKey(value);
		}

		/// <summary>
		/// An absent key throws ArgumentException before anything is removed. RemoveValue does the
		/// same for an absent value.
		/// </summary>
		public void RemoveKey(TKey key)
		{
			TValue value;
			if (!_forward.TryGetValue(key, out value))
				throw new ArgumentException("key");

			_forward.Remove(key);
			_backward.Remove(value);
		}

		public void RemoveValue(TValue value)
		{
			TKey key;
			if (!_backward.TryGetValue(value, out key))
				throw new ArgumentException("value");

			_forward.Remove(key);
			_backward.Remove(value);
		}

		public bool TryGetKey(TValue value, out TKey key)
		{
			return _backward.TryGetValue(value, out key);
		}

		public bool TryGetValue(TKey key, out TValue value)
		{
			return _forward.TryGetValue(key, out value);
		}

		#endregion Public Methods

		#region Public Properties

		public ICollection<TKey> Keys { get { return _forward.Keys; } }

		/// <summary>
		/// These come from the backward dictionary's keys, so their order need not match Keys.
		/// </summary>
		public ICollection<TValue> Values { get { return _backward.Keys; } }

		#endregion Public Properties

		#region IEnumerable<KeyValuePair<TKey,TValue>> Members

		public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
		{
			return _forward.GetEnumerator();
		}

		#endregion IEnumerable<KeyValuePair<TKey,TValue>> Members

		#region IEnumerable Members

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		#endregion IEnumerable Members

		#region Public Indexers

		/// <summary>
		/// Read-only. A missing key throws KeyNotFoundException, so use TryGetValue when the key
		/// may be absent.
		/// </summary>
		public TValue this[TKey key]
		{
			get { return _forward[key]; }
		}

		#endregion Public Indexers

		#region Public Methods

		/// <summary>
		/// The result shares this mapping's two dictionaries rather than copying them, so changes
		/// made through either mapping show in both.
		/// </summary>
		public Mapping<TValue, TKey> Invert()
		{
			return new Mapping<TValue, TKey>(_backward, _forward);
		}

		#endregion Public Methods

		#region Public Properties

		public int Count { get { return _forward.Count; } }

		#endregion Public Properties

		#region Public Methods

		public void Clear()
		{
			_forward.Clear();
			_backward.Clear();
		}

		#endregion Public Methods
	}

	public static class MappingExtenstions
	{
		#region Public Methods

		/// <summary>
		/// If two keys share a value, the second one throws "Duplicate value.".
		/// </summary>
		public static Mapping<TKey, TElement> ToMapping<TKey, TElement>(this IDictionary<TKey, TElement> dictionary)
		{
			var map = new Mapping<TKey, TElement>();
			foreach (var item in dictionary)
			{
				map.Add(item.Key, item.Value);
			}
			return map;
		}

		/// <summary>
		/// Each selector runs once per item, and a repeated key or value throws as it does in Add.
		/// </summary>
		public static Mapping<TKey, TElement> ToMapping<TSource, TKey, TElement>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector, Func<TSource, TElement> elementSelector)
		{
			var map = new Mapping<TKey, TElement>();
			foreach (var item in source)
			{
				map.Add(keySelector(item), elementSelector(item));
			}
			return map;
		}

		#endregion Public Methods
	}
}
