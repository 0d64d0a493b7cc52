/*
 * Reads JSON objects and arrays from a Newtonsoft JsonReader, token by token, into dictionaries,
 * lists, arrays and hash sets, and returns null when the current token is a JSON null. Every
 * loader expects the reader to sit on the opening StartObject or StartArray token, or on Null.
 * Each one leaves the reader on the matching EndObject or EndArray, so a calling converter's own
 * Read loop can carry on from there. String keys and string elements pass through the caller's
 * StringCache. Values are read either with the ReadAs* helpers or, for object values, with the
 * serializer. Collections are created at the given capacity and trimmed when loading finishes.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Vellerel.Mtga.Utils;

namespace Vellerel.Unification.Models.JsonConverters
{
	public static class JsonConverterUtils
	{
		/// <summary>
		/// Each pass of the loop reads to a PropertyName, caches the key, and then calls
		/// ReadAsBoolean to move onto the value; .Value throws InvalidOperationException if the
		/// JSON value is null.
		/// </summary>
		public static Dictionary<string, bool> LoadStringBoolDictionary (JsonReader reader, StringCache stringCache, int initialSize)
		{
			// A JSON null gives null rather than an empty dictionary, so callers can tell an
			// absent map from an empty one.
			if (reader.TokenType == JsonToken.Null)
			{
				return null;
			}

			var returnDict = new Dictionary<string, bool> (initialSize);
			// The loop also stops if Read returns false at end of input, in which case the entries
			// read so far are returned.
			while (reader.Read () && reader.TokenType != JsonToken.EndObject)
			{
				var key = stringCache.Get((string)reader.Value);
				var value = reader.ReadAsBoolean ().Value;
				// Assigning through the indexer rather than calling Add means a repeated key
				// overwrites the earlier value instead of throwing.
				returnDict[key] = value;
			}

			// This shrinks an oversized initial capacity, for example initialSize 16 with only 3
			// entries read.
			returnDict.TrimExcess ();
			return returnDict;
		}

		public static Dictionary<string, int> LoadStringIntDictionary(JsonReader reader, StringCache stringCache, int initialSize)
		{
			if (reader.TokenType == JsonToken.Null)
			{
				return null;
			}

			var returnDict = new Dictionary<string, int> (initialSize);
			while (reader.Read () && reader.TokenType != JsonToken.EndObject)
			{
				var key = stringCache.Get((string)reader.Value);
				var value = reader.ReadAsInt32 ().Value;
				returnDict[key] = value;
			}

			returnDict.TrimExcess ();
			return returnDict;
		}
		
		public static Dictionary<string, string> LoadStringStringDictionary(JsonReader reader, StringCache stringCache, int initialSize)
		{
			if (reader.TokenType == JsonToken.Null)
			{
				return null;
			}

			var returnDict = new Dictionary<string, string> (initialSize);
			while (reader.Read () && reader.TokenType != JsonToken.EndObject)
			{
				var key = stringCache.Get((string)reader.Value);
				// Only the key is cached; the value string is stored as read, and a JSON null
				// value is stored as null.
				var value = reader.ReadAsString();
				returnDict[key] = value;
			}

			returnDict.TrimExcess ();
			return returnDict;
		}

		public static Dictionary<Guid, int> LoadGuidIntDictionary(JsonReader reader, int initialSize)
		{
			if (reader.TokenType == JsonToken.Null)
			{
				return null;
			}

			var returnDict = new Dictionary<Guid, int> (initialSize);
			while (reader.Read () && reader.TokenType != JsonToken.EndObject)
			{
				// Guid.Parse throws FormatException for a key that is not a GUID; Guid keys are
				// value types and need no cache.
				var key = Guid.Parse((string)reader.Value);
				var value = reader.ReadAsInt32 ().Value;
				returnDict[key] = value;
			}

			returnDict.TrimExcess ();
			return returnDict;
		}

		public static Dictionary<string, TObject> LoadStringObjectDictionary<TObject>(JsonReader reader,
			StringCache stringCache, JsonSerializer serializer, int initialSize)
		{
			if (reader.TokenType == JsonToken.Null)
			{
				return null;
			}

			var returnDict = new Dictionary<string, TObject>(initialSize);
			while (reader.Read () && reader.TokenType != JsonToken.EndObject)
			{
				var key = stringCache.Get((string)reader.Value);
				// Unlike ReadAs*, Deserialize starts at the current token, so this Read moves off
				// the property name onto the value's first token.
				reader.Read ();
				// Deserialize leaves the reader on the value's last token, so the loop's next Read
				// lands on the following property name or on EndObject.
				var value = serializer.Deserialize<TObject>(reader);
				returnDict[key] = value;
			}

			returnDict.TrimExcess ();
			return returnDict;
		}

		public static Dictionary<int, TObject> LoadIntObjectDictionary<TObject>(JsonReader reader, 
			JsonSerializer serializer, int initialSize)
		{
			if (reader.TokenType == JsonToken.Null)
			{
				return null;
			}

			var returnDict = new Dictionary<int, TObject>(initialSize);
			while (reader.Read () && reader.TokenType != JsonToken.EndObject)
			{
				// The property name is a string, so "42" becomes the key 42; a non-numeric name
				// throws FormatException.
				var key = Convert.ToInt32(reader.Value);
				reader.Read ();
				var value = serializer.Deserialize<TObject>(reader);
				returnDict[key] = value;
			}

			returnDict.TrimExcess ();
			return returnDict;
		}

		public static Dictionary<Guid, TObject> LoadGuidObjectDictionary<TObject>(JsonReader reader,
			JsonSerializer serializer, int initialSize)
		{
			if (reader.TokenType == JsonToken.Null)
			{
				return null;
			}

			var returnDict = new Dictionary<Guid, TObject>(initialSize);
			while (reader.Read () && reader.TokenType != JsonToken.EndObject)
			{
				var key = Guid.Parse((string)reader.Value);
				reader.Read ();
				var value = serializer.Deserialize<TObject>(reader);
				returnDict[key] = value;
			}

			returnDict.TrimExcess ();
			return returnDict;
		}

		/// <summary>
		/// Enum.Parse is called with ignoreCase true, so a key "foo" matches a member named Foo.
		/// </summary>
		public static Dictionary<TEnum, int> LoadEnumIntDictionary<TEnum>(this JsonReader reader, int initialSize) where TEnum : Enum
		{
			if (reader.TokenType == JsonToken.Null)
			{
				return null;
			}

			var returnDict = new Dictionary<TEnum, int>(initialSize);
			while (reader.Read () && reader.TokenType != JsonToken.EndObject)
			{
				var key = (TEnum)Enum.Parse(typeof(TEnum), (string)reader.Value, true);
				var value = reader.ReadAsInt32 ().Value;
				returnDict[key] = value;
			}

			returnDict.TrimExcess ();
			return returnDict;
		}

		public static Dictionary<TEnum, string> LoadEnumStringDictionary<TEnum>(JsonReader reader, int initialSize) where TEnum : Enum
		{
			if (reader.TokenType == JsonToken.Null)
			{
				return null;
			}

			var returnDict = new Dictionary<TEnum, string>(initialSize);
			while (reader.Read () && reader.TokenType != JsonToken.EndObject)
			{
				var key = (TEnum)Enum.Parse(typeof(TEnum), (string)reader.Value, true);
				var value = reader.ReadAsString ();
				returnDict[key] = value;
			}

			returnDict.TrimExcess ();
			return returnDict;
		}

		public static Dictionary<TEnum, List<TObject>> LoadEnumObjectListDictionary<TEnum, TObject>(this JsonReader reader,
			JsonSerializer serializer, int initialDictSize, int initialListSize) where TEnum : Enum
		{
			if (reader.TokenType == JsonToken.Null)
			{
				return null;
			}

			var returnDict = new Dictionary<TEnum, List<TObject>>(initialDictSize);
			while (reader.Read () && reader.TokenType != JsonToken.EndObject)
			{
				var key = (TEnum)Enum.Parse(typeof(TEnum), (string)reader.Value, true);
				// This moves onto the value's StartArray or Null token, which LoadObjectList
				// requires; a null array is stored as a null entry.
				reader.Read ();
				var value = LoadObjectList<TObject>(reader, serializer, initialListSize);
				returnDict[key] = value;
			}

			returnDict.TrimExcess ();
			return returnDict;
		}

		public static Dictionary<Guid, List<TObject>> LoadGuidObjectListDictionary<TObject>(JsonReader reader,
			JsonSerializer serializer, int initialDictSize, int initialListSize)
		{
			if (reader.TokenType == JsonToken.Null)
			{
				return null;
			}

			var returnDict = new Dictionary<Guid, List<TObject>>(initialDictSize);
			while (reader.Read () && reader.TokenType != JsonToken.EndObject)
			{
				var key = Guid.Parse((string)reader.Value);
				reader.Read ();
				var value = LoadObjectList<TObject>(reader, serializer, initialListSize);
				returnDict[key] = value;
			}

			returnDict.TrimExcess ();
			return returnDict;
		}

		/// <summary>
		/// Each Read moves onto an element's first token, and Deserialize consumes that element
		/// through its last token, so the next Read reaches the next element or EndArray.
		/// </summary>
		public static List<T> LoadObjectList<T>(this JsonReader reader, JsonSerializer serializer, int initialSize)
		{
			if (reader.TokenType == JsonToken.Null)
			{
				return null;
			}

			var returnList = new List<T> (initialSize);
			while (reader.Read () && reader.TokenType != JsonToken.EndArray)
			{
				returnList.Add(serializer.Deserialize<T>(reader));
			}

			returnList.TrimExcess ();
			return returnList;
		}

		public static T[] LoadObjectArray<T>(JsonReader reader, JsonSerializer serializer, int initialSize)
		{
			var list = LoadObjectList<T> (reader, serializer, initialSize);
			// A JSON null stays null through the null-conditional operator; otherwise the list is
			// copied into an array.
			return list?.ToArray ();
		}

		public static List<string> LoadStringList(JsonReader reader, StringCache stringCache, int initialSize)
		{
			if (reader.TokenType == JsonToken.Null)
			{
				return null;
			}

			var returnList = new List<string>(initialSize);
			while (reader.Read () && reader.TokenType != JsonToken.EndArray)
			{
				// The cast throws InvalidCastException for a non-string element such as the number
				// 5, because Value then holds a long.
				var cachedValue = stringCache.Get((string)reader.Value);
				returnList.Add(cachedValue);
			}

			returnList.TrimExcess ();
			return returnList;
		}

		public static List<int> LoadIntList(JsonReader reader, int initialSize)
		{
			if (reader.TokenType == JsonToken.Null)
			{
				return null;
			}

			var returnList = new List<int>(initialSize);
			while (reader.Read () && reader.TokenType != JsonToken.EndArray)
			{
				// Integer tokens arrive as long, so a value above int range such as 3000000000
				// throws OverflowException; a null element becomes 0.
				returnList.Add(Convert.ToInt32(reader.Value));
			}

			returnList.TrimExcess ();
			return returnList;
		}

		public static List<uint> LoadUIntList (JsonReader reader, int initialSize)
		{
			if (reader.TokenType == JsonToken.Null) {
				return null;
			}

			var returnList = new List<uint> (initialSize);
			while (reader.Read () && reader.TokenType != JsonToken.EndArray) {
				// A negative element such as -1 throws OverflowException.
				returnList.Add (Convert.ToUInt32 (reader.Value));
			}

			returnList.TrimExcess ();
			return returnList;
		}

		public static List<T> LoadEnumList<T>(JsonReader reader, int initialSize) where T : Enum
		{
			if (reader.TokenType == JsonToken.Null)
			{
				return null;
			}

			var returnList = new List<T>(initialSize);
			while (reader.Read () && reader.TokenType != JsonToken.EndArray)
			{
				var value = (T)Enum.Parse(typeof(T), (string)reader.Value, true);
				returnList.Add(value);
			}

			returnList.TrimExcess ();
			return returnList;
		}

		public static HashSet<uint> LoadUIntHashSet (JsonReader reader, int initialSize)
		{
			if (reader.TokenType == JsonToken.Null) {
				return null;
			}

			var returnList = new HashSet<uint> (initialSize);
			while (reader.Read () && reader.TokenType != JsonToken.EndArray) {
				// Duplicates collapse, so [3,3,7] yields a set of two entries.
				returnList.Add (Convert.ToUInt32 (reader.Value));
			}

			returnList.TrimExcess ();
			return returnList;
		}

		public static HashSet<string> LoadStringHashSet(JsonReader reader, StringCache stringCache, int initialSize)
		{
			if (reader.TokenType == JsonToken.Null)
			{
				return null;
			}

			var returnList = new HashSet<string>(initialSize);
			while (reader.Read () && reader.TokenType != JsonToken.EndArray)
			{
				var cachedValue = stringCache.Get((string)reader.Value);
				returnList.Add(cachedValue);
			}

			returnList.TrimExcess ();
			return returnList;
		}
	}
}
