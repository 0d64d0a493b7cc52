using System.Collections.Generic;

namespace Alvivik.Mtga.Loc.CachingPatterns
{
	/// <summary>
	/// A thread-safe cache that keeps at most capacity entries; when full, the oldest entry is
	/// dropped for the new one.
	/// </summary>
	public class DictionaryCache<TKey, TValue> : ICachingPattern<TKey, TValue>
	{
		private readonly int _capacity;
		private readonly Dictionary<TKey, TValue> _entries;
		private readonly Queue<TKey> _order = new Queue<TKey>();

		public DictionaryCache(int capacity)
		{
			_capacity = capacity;
			_entries = new Dictionary<TKey, TValue>(capacity);
		}

		public bool TryGetCached(TKey key, out TValue value)
		{
			lock (_entries)
			{
				return _entries.TryGetValue(key, out value);
			}
		}

		public void SetCached(TKey key, TValue value)
		{
			lock (_entries)
			{
				if (!_entries.ContainsKey(key))
				{
					if (_entries.Count >= _capacity && _order.Count > 0)
					{
						_entries.Remove(_order.Dequeue());
					}
					_order.Enqueue(key);
				}
				_entries[key] = value;
			}
		}

		public void ClearCache()
		{
			lock (_entries)
			{
				_entries.Clear();
				_order.Clear();
			}
		}
	}

	/// <summary>
	/// Caches nothing: every lookup misses.
	/// </summary>
	public class NullCache<TKey, TValue> : ICachingPattern<TKey, TValue>
	{
		public bool TryGetCached(TKey key, out TValue value)
		{
			value = default;
			return false;
		}

		public void SetCached(TKey key, TValue value)
		{
		}

		public void ClearCache()
		{
		}
	}
}
