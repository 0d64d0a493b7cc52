using System;
using System.Collections.Generic;
using System.Linq;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace Alvivik.Mtga.Extensions
{
	public static class DictionaryExtensions
	{
		/// <summary>
		/// One shared empty read-only dictionary per key and value type.
		/// </summary>
		public static IReadOnlyDictionary<TKey, TValue> Empty<TKey, TValue>()
		{
			return EmptyDictionary<TKey, TValue>.Instance;
		}

		private static class EmptyDictionary<TKey, TValue>
		{
			public static readonly IReadOnlyDictionary<TKey, TValue> Instance = new System.Collections.ObjectModel.ReadOnlyDictionary<TKey, TValue>(new Dictionary<TKey, TValue>());
		}
	}

	public static class CollectionExtensions
	{
		/// <summary>
		/// True when both hold the same elements the same number of times, in any order (as the
		/// comparer tells equal ones, when one is given). Two nulls match; a null and a non-null do
		/// not.
		/// </summary>
		public static bool ContainSame<T>(this IEnumerable<T> first, IEnumerable<T> second, IEqualityComparer<T> comparer = null)
		{
			if (first == null || second == null)
			{
				return first == null && second == null;
			}
			Dictionary<T, int> counts = new Dictionary<T, int>(comparer);
			int nulls = 0;
			foreach (T item in first)
			{
				if (item == null)
				{
					nulls++;
					continue;
				}
				counts[item] = counts.TryGetValue(item, out int count) ? count + 1 : 1;
			}
			foreach (T item in second)
			{
				if (item == null)
				{
					nulls--;
					continue;
				}
				if (!counts.TryGetValue(item, out int count) || count == 0)
				{
					return false;
				}
				counts[item] = count - 1;
			}
			return nulls == 0 && counts.Values.All(x => x == 0);
		}

		public static bool Exists<T>(this IEnumerable<T> source, Predicate<T> match)
		{
			foreach (T item in source)
			{
				if (match(item))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Exists with a state argument, so the predicate needs no closure.
		/// </summary>
		public static bool Exists<T, TState>(this IEnumerable<T> source, TState state, Func<T, TState, bool> match)
		{
			foreach (T item in source)
			{
				if (match(item, state))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// FindIndex with a state argument, so the predicate needs no closure.
		/// </summary>
		public static int FindIndex<T, TState>(this List<T> list, TState state, Func<T, TState, bool> match)
		{
			for (int i = 0; i < list.Count; i++)
			{
				if (match(list[i], state))
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// The five colours as flags; colourless and other values add nothing.
		/// </summary>
		public static CardColorFlags ToFlags(this IEnumerable<CardColor> colors)
		{
			CardColorFlags flags = CardColorFlags.None;
			foreach (CardColor color in colors)
			{
				switch (color)
				{
					case CardColor.White:
						flags |= CardColorFlags.White;
						break;
					case CardColor.Blue:
						flags |= CardColorFlags.Blue;
						break;
					case CardColor.Black:
						flags |= CardColorFlags.Black;
						break;
					case CardColor.Red:
						flags |= CardColorFlags.Red;
						break;
					case CardColor.Green:
						flags |= CardColorFlags.Green;
						break;
				}
			}
			return flags;
		}
	}

	public static class StringAndEnumExtensions
	{
		/// <summary>
		/// The member name without a "Type_" style prefix, so "CardColor_White" and "White" both
		/// give "White".
		/// </summary>
		public static string EnumCleanName(this Enum value)
		{
			string name = value.ToString();
			int separator = name.LastIndexOf('_');
			return separator >= 0 && separator < name.Length - 1 ? name.Substring(separator + 1) : name;
		}

		/// <summary>
		/// At most maxLength characters from the start; null gives an empty string.
		/// </summary>
		public static string SafeSubstring(this string value, int maxLength)
		{
			if (string.IsNullOrEmpty(value))
			{
				return string.Empty;
			}
			return value.Length <= maxLength ? value : value.Substring(0, maxLength);
		}

		public static bool Contains(this IEnumerable<string> values, string value, StringComparison comparison)
		{
			return values.Any(x => string.Equals(x, value, comparison));
		}

		public static bool Contains(this string value, string part, bool ignoreCase)
		{
			return value != null && part != null && value.IndexOf(part, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal) >= 0;
		}
	}
}
