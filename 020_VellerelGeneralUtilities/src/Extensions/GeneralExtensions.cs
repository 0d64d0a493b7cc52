using System;
using System.Collections.Generic;
using UnityEngine;

namespace Vellerel.GeneralUtilities.Extensions
{
    /// <summary>
    /// Class providing IDictionary extensions for both IDictionary. 
    /// </summary>
    public static class DictionaryExtensions
    {
        /// <summary>
        /// Attempts to get the value associated with the key. If this fails, will create new instance of value T and add it to dictionary.
        /// </summary>
        /// <typeparam name="TKey">Type of key of dictionary.</typeparam>
        /// <typeparam name="TValue">Type of value of dictionary. Value to be created is constrained by new() constructor.</typeparam>
        /// <param name="dictionary">Dictionary instance on which to use this extension.</param>
        /// <param name="key">Key in dictionary instance.</param>
        /// <returns>Value of specified key or newly-created instance of value.</returns>
        public static TValue GetOrCreate<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key) where TValue : new()
        {
            // A key already present returns its stored value even when that value is null or
            // default; only a missing key creates a new entry.
            if (dictionary.TryGetValue(key, out TValue value))
            {
                return value;
            }
            
            // The indexer rather than Add is used, so a dictionary that reports a miss but holds
            // the key is overwritten instead of throwing.
            value = new TValue();
            dictionary[key] = value;

            return value;
        }
        
        /// <summary>
        /// Attempts to get the value associated with the key. If this fails, will provide value by invoking Func and add it to dictionary.
        /// </summary>
        /// <typeparam name="TKey">Type of key of dictionary.</typeparam>
        /// <typeparam name="TValue">Type of value of dictionary.</typeparam>
        /// <param name="dictionary">Dictionary instance on which to use this extension.</param>
        /// <param name="key">Key in dictionary instance.</param>
        /// <param name="valueProvider">Provider of value. Invoked if no value exists for specified key.</param>
        /// <returns>Value of specified key or newly-created instance of value.</returns>
        public static TValue GetOrCreate<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, Func<TValue> valueProvider)
        {
            // The provider runs only on a miss, so costly construction is skipped for existing
            // keys.
            if (dictionary.TryGetValue(key, out TValue value))
            {
                return value;
            }

            // Whatever the provider returns, null included, is stored and returned; an exception
            // from it leaves the dictionary unchanged.
            value = valueProvider();
            dictionary[key] = value;

            return value;
        }
        
        /// <summary>
        /// Attempts to get the value associated with the key. If this fails, will provide missing value and add it to dictionary.
        /// </summary>
        /// <typeparam name="TKey">Type of key of dictionary.</typeparam>
        /// <typeparam name="TValue">Type of value of dictionary.</typeparam>
        /// <param name="dictionary">Dictionary instance on which to use this extension.</param>
        /// <param name="key">Key in dictionary instance.</param>
        /// <param name="missingValue">Value provided on missing key in dictionary.</param>
        /// <returns>Value of specified key or newly-created instance of value.</returns>
        public static TValue GetOrCreate<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, TValue missingValue)
        {
            // The same missingValue instance is stored for every miss, so a reference-type
            // argument ends up shared between keys.
            if (dictionary.TryGetValue(key, out TValue value))
            {
                return value;
            }

            value = missingValue;
            dictionary[key] = value;

            return value;
        }
    }

    /// <summary>
    /// Class providing extensions for UnityEngine specific Objects.
    /// </summary>
    public static class UnityObjectExtensions
    {
        /// <summary>
        /// Extension to get components in parent. Uses GetComponentInParent "under-the-hood", but uses UnityEngine.Objects.
        /// </summary>
        /// <param name="obj">Instance of UnityEngine.Object on which this extension is called.</param>
        /// <typeparam name="T">Type of Object to get in parent.</typeparam>
        /// <returns>The returned component in the derived object or null if no such component exists in parent hierarchy.</returns>
        public static T GetComponentInParent<T>(this UnityEngine.Object obj) where T : UnityEngine.Object
        {
            // Only GameObject and Component can search a hierarchy; any other Object, and a null
            // argument, falls through to the logged exception.
            switch (obj)
            {
                case GameObject target:
                    return target.GetComponentInParent<T>();
                case Component component:
                    return component.GetComponentInParent<T>();
            }

            // Error-Handle
            Debug.LogException(
                new NotSupportedException(
                    "Trying to get parents of UnityEngine.Object that is neither a GameObject or Component."),
                obj);
            
            // Callers receive null rather than an exception for unsupported types, so they must
            // null-check the result.
            return null;
        }
    }

    /// <summary>
    /// Class providing extensions for UnityEngine.AnimationCurve.
    /// </summary>
    public static class AnimationCurveExtensions
    {
        /// <summary>
        /// Length of the curve's animation: the time of its last key, or zero for a curve without keys.
        /// </summary>
        /// <param name="curve">Curve whose length to get.</param>
        /// <returns>Time of the last key.</returns>
        public static float AnimationTime(this AnimationCurve curve)
        {
            return curve.length > 0 ? curve[curve.length - 1].time : 0f;
        }
    }
}
