using System.Collections;
using System.Collections.Generic;

namespace SharedClientCore.SharedClientCore.Code.Utilities;

/// <summary>
/// A dictionary that keeps its entries in the order their keys were first added.
/// </summary>
public class DictionaryList<TKey, TValue> : IEnumerable<KeyValuePair<TKey, TValue>>
{
    private readonly Dictionary<TKey, int> _index = new Dictionary<TKey, int>();
    private readonly List<KeyValuePair<TKey, TValue>> _entries = new List<KeyValuePair<TKey, TValue>>();

    public int Count => _entries.Count;

    public bool ContainsKey(TKey key) => _index.ContainsKey(key);

    /// <summary>Setting an existing key replaces its value in place.</summary>
    public TValue this[TKey key]
    {
        get => _entries[_index[key]].Value;
        set
        {
            if (_index.TryGetValue(key, out int i))
            {
                _entries[i] = new KeyValuePair<TKey, TValue>(key, value);
            }
            else
            {
                _index[key] = _entries.Count;
                _entries.Add(new KeyValuePair<TKey, TValue>(key, value));
            }
        }
    }

    public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator() => _entries.GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
