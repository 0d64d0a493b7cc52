/*
 * Deserializes a JSON object into a Letter and does not write. The reader resets the target's
 * fields, then reads each known property. Id and enum values are parsed from strings, and dates
 * are parsed with the invariant culture and adjusted to universal time. Content and State are
 * delegated to the serializer, so any converters registered on it apply to them. Unknown
 * properties are logged and skipped.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;
using SelbeRel.Client.Logging;
using SelbeRel.Enums.Player;
using Vellerel.Models;
using Vellerel.Mtga.Utils;

namespace Vellerel.Unification.Models.JsonConverters
{
	public class LetterJsonConverter : JsonConverter<Letter>
	{
		private readonly ILogger _logger;
		private readonly StringCache _stringCache;

		public LetterJsonConverter(ILogger logger, StringCache stringCache)
		{
			_logger = logger ?? new NullLogger();
			_stringCache = stringCache ?? new StringCache();
		}

		public override bool CanWrite => false;

		public override void WriteJson(JsonWriter writer, Letter value, JsonSerializer serializer)
		{
			throw new NotSupportedException ();
		}

		public override Letter ReadJson(JsonReader reader, Type objectType, Letter existingValue, bool hasExistingValue,
			JsonSerializer serializer)
		{
			if (reader.TokenType == JsonToken.Null)
			{
				return null;
			}

			if (existingValue == null)
			{
				existingValue = new Letter ();
			}

			// The reset stops a reused Letter from carrying over values for properties absent from
			// this JSON.
			existingValue.Id = default(Guid);
			existingValue.LetterType = default(ELetterType);
			existingValue.CreatedDate = default(DateTime);
			existingValue.UpdatedDate = default(DateTime?);
			existingValue.ExpiryDate = default(DateTime);
			existingValue.ChangeSource = default(InventoryChangeSource);
			existingValue.Content = null;
			existingValue.State = null;

			while (reader.Read () && reader.TokenType != JsonToken.EndObject)
			{
				var propName = (string)reader.Value;
				switch (propName)
				{
					case "Id":
						// Guid.Parse throws on a malformed string and on a JSON null.
						existingValue.Id = Guid.Parse(reader.ReadAsString());
						break;
					case "LetterType":
						existingValue.LetterType = (ELetterType) Enum.Parse(typeof(ELetterType), reader.ReadAsString());
						break;
					case "CreatedDate":
						// AdjustToUniversal converts a timestamp that carries an offset to UTC; a
						// null or blank string throws, because only UpdatedDate is guarded.
						existingValue.CreatedDate = DateTime.Parse(reader.ReadAsString(), CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
						break;
					case "UpdatedDate":
						var rawReadvalue = reader.ReadAsString();
						// A null, empty or whitespace string gives null rather than a parse
						// exception.
						existingValue.UpdatedDate = !string.IsNullOrWhiteSpace(rawReadvalue) ? (DateTime?) DateTime.Parse(rawReadvalue, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal) : null;
						break;
					case "ExpiryDate":
						existingValue.ExpiryDate = DateTime.Parse(reader.ReadAsString(), CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
						break;
					case "ChangeSource":
						existingValue.ChangeSource = (InventoryChangeSource) Enum.Parse(typeof(InventoryChangeSource), reader.ReadAsString());
						break;
					case "Content":
						// This Read moves onto the value's first token, because Deserialize starts
						// at the current token.
						reader.Read();
						existingValue.Content = serializer.Deserialize<LetterContent>(reader);
						break;
					case "State":
						reader.Read ();
						existingValue.State = serializer.Deserialize<LetterState>(reader);
						break;	
					default:
						_logger.Critical($"{GetType ().Name} parsing error, unhandled property: {propName}");
						reader.Skip();
						break;
				}
			}
			return existingValue;
		}
	}
}
