/*
 * Dictionary lookup helpers: one returns the stored value or a caller-given default whose type the
 * value type must derive from, the other fetches a value or creates, stores and returns a new one.
 */
using System;
using System.Collections.Generic;

// ReSharper disable CheckNamespace - extension method needs to be in the namespace of declaring type
namespace SelbeRel.DeckValidation.Core.Utilities
{
    internal static class DictionaryExtensions
    {
        internal static TOut GetValueOrDefault<TKey, TValue, TOut>(
            this IReadOnlyDictionary<TKey, TValue> dictionary, TKey key, TOut defaultValue) where TValue : TOut
        {

            if (dictionary == null)
                throw new ArgumentNullException(nameof(dictionary));

            return dictionary.TryGetValue(key, out var val)
                ? val
                : defaultValue;
        }

        /// <summary>
        /// On a miss the new instance is written into the dictionary, so later calls with the same
        /// key return that same object.
        /// </summary>
        internal static U GetOrAddNew<T, U>(
        this IDictionary<T, U> dictionary, T key) where U : new()
        {
            if (dictionary.TryGetValue(key, out var val))
                return val;

            var newVal = new U();
            dictionary[key] = newVal;
            return newVal;
        }
    }
}
