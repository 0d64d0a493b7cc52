/*
 * Extension methods that build a DictionaryList from key/value pairs or from any sequence with key
 * and value selectors. Both walk the source once in order. By default the first value for a key is
 * kept and later duplicates are skipped; with clobberDuplicateKeys the later value overwrites it.
 * For example, [(a, 1), (a, 2)] gives a = 1 by default and a = 2 with clobbering.
 */
using System;
using System.Collections.Generic;

namespace SharedClientCore.SharedClientCore.Code.Utilities;

public static class DictionaryListUtils
{
    public static DictionaryList<TKey, TValue> ToDictionaryList<TKey, TValue>(
        this IEnumerable<KeyValuePair<TKey, TValue>> source,
        bool clobberDuplicateKeys = false
    )
    {
        var result = new DictionaryList<TKey, TValue>();

        foreach (var element in source)
        {
            // The ContainsKey check is only needed when duplicates are skipped; with clobbering
            // the indexer assignment replaces the value.
            if (!clobberDuplicateKeys && result.ContainsKey(element.Key))
                continue;

            result[element.Key] = element.Value;
        }

        return result;
    }

    public static DictionaryList<TKey, TValue> ToDictionaryList<TSource, TKey, TValue>(
        this IEnumerable<TSource> source,
        Func<TSource, TKey> keySelector,
        Func<TSource, TValue> elementSelector,
        bool clobberDuplicateKeys = false
    )
    {
        var result = new DictionaryList<TKey, TValue>();

        foreach (var element in source)
        {
            // keySelector runs for every element, but elementSelector runs only for elements whose
            // key is kept.
            var key = keySelector(element);
            if (!clobberDuplicateKeys && result.ContainsKey(key))
                continue;

            result[key] = elementSelector(element);
        }

        return result;
    }
}
