using System;

namespace SelbeRel.TcpConnection
{
	/// <summary>
	/// WARNING. THIS IS NOT A THREADSAFE READ-ONLY LIST!!!!!!!!!
	/// Do not use outside the TcpConnection code without making
	/// sure your access pattern is appropriate.
	/// </summary>
	/// <typeparam name="T"></typeparam>
	internal sealed class RollingList<T>
	{
		private readonly object _lock = new object();
		private readonly T[] _items;
		private int _nextIndex; //place in the array the next item will be added (rolls from Max to 0)
		private int _newestIndex; //last thing added to the array. -1 = empty
		private int _oldestIndex; //first thing added to the array. -1 = empty

		public int Count { get; private set; }
		public RollingList(int n)
		{
			if (n < 1) throw new ArgumentOutOfRangeException(nameof(n), "n must be greater than zero");
			_items = new T[n];
			_nextIndex = 0;
			_newestIndex = -1; //empty
			_oldestIndex = -1; //empty
			Count = 0;
		}
		public bool IsFull
		{
			get
			{
				lock (_lock)
				{
					return Count == _items.Length;
				}
			}
		}
		public void Add(T value)
		{
			lock (_lock)
			{
				_items[_nextIndex] = value;
				_newestIndex = _nextIndex;
				_nextIndex++;
				if (_nextIndex >= _items.Length) _nextIndex = 0;
				// While filling, the oldest stays at slot 0; once full, the oldest is the next
				// slot to be written.
				if (Count < _items.Length)
				{
					_oldestIndex = 0;
					Count++;
				}
				else
				{
					_oldestIndex = _nextIndex;
				}
			}
		}
		/// <summary>
		/// TryGetItem checks index &lt; Count, and _newestIndex and _oldestIndex always stay below
		/// Count.
		/// </summary>
		private bool TryGetNewest(out T newest, T defaultValue = default(T)) => TryGetItem(_newestIndex, out newest, defaultValue);
		private bool TryGetOldest(out T oldest, T defaultValue = default(T)) => TryGetItem(_oldestIndex, out oldest, defaultValue);

		public T Newest
		{
			get
			{
				if (TryGetNewest(out var item))
					return item;
				throw new InvalidOperationException("RollingList is empty");
			}
		}

		public T Oldest
		{
			get
			{
				if (TryGetOldest(out var item))
					return item;
				throw new InvalidOperationException("RollingList is empty");
			}
		}

		/// <summary>
		/// Storage order, not insertion order; after wrapping, the oldest items are not first.
		/// </summary>
		public T[] ItemsFast
		{
			get
			{
				lock (_lock)
				{
					var items = new T[Count];
					Array.Copy(_items, items, Count);
					return items;
				}
			}
		}

		/// <summary>
		/// Copies from _nextIndex to the end and then from 0 to _nextIndex, giving oldest to
		/// newest. Example: with size 4 holding 5 adds and _nextIndex 1, it reads slots 1, 2, 3, 0.
		/// </summary>
		public T[] ItemsOrdered
		{
			get
			{
				//we try to implement these to avoid pointless thread pauses
				lock (_lock)
				{
					var items = new T[Count];
					var len1 = Count - _nextIndex;
					if (len1 < 0) throw new InvalidOperationException($"Internal variables in unexpected state. Count:{Count} NextIdx:{_nextIndex} Length:{_items.Length}");

					Array.Copy(_items, _nextIndex, items, 0, len1);
					if (_nextIndex > 0) Array.Copy(_items, 0, items, len1, _nextIndex);
					return items;
				}
			}
		}

		private bool TryGetItem(int index, out T item, T defaultValue = default(T))
		{
			lock (_lock)
			{
				// Count < 1 returns false even when index is valid, so an empty list never returns
				// a stale default as a hit.
				if (Count < 1 || index < 0 || index >= Count)
				{
					item = defaultValue;
					return false;
				}
				item = _items[index];
				return true;
			}
		}

		/// <summary>
		/// Indexes raw storage slots, not logical age order.
		/// </summary>
		public T this[int index]
		{
			get
			{
				if (TryGetItem(index, out var item))
					return item;
				throw new IndexOutOfRangeException("Index must be between min and max") { Data = {["index"] = index, ["min"] = 0, ["max"] = Count-1} };
			}
		}
	}
}
