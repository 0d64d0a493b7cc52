/*
 * Deserializes a JSON object into a LetterState, reading three optional timestamps and not
 * writing. The target's dates are cleared first. Each date that is present and non-blank is parsed
 * with the invariant culture and adjusted to universal time, and null or blank values stay null.
 * Unknown properties are logged and skipped.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;
using SelbeRel.Client.Logging;
using Vellerel.Models;
using Vellerel.Mtga.Utils;

namespace Vellerel.Unification.Models.JsonConverters
{
	public class LetterStateJsonConverter : JsonConverter<LetterState>
	{
		private readonly ILogger _logger;
		private readonly StringCache _stringCache;

		public LetterStateJsonConverter(ILogger logger, StringCache stringCache)
		{
			_logger = logger ?? new NullLogger();
			_stringCache = stringCache ?? new StringCache();
		}

		public override bool CanWrite => false;

		public override void WriteJson(JsonWriter writer, LetterState value, JsonSerializer serializer)
		{
			throw new NotSupportedException ();
		}

		public override LetterState ReadJson(JsonReader reader, Type objectType, LetterState existingValue, bool hasExistingValue,
			JsonSerializer serializer)
		{
			if (reader.TokenType == JsonToken.Null)
			{
				return null;
			}

			if (existingValue == null)
			{
				existingValue = new LetterState ();
			}

			// Clearing the dates first means a date omitted from the JSON reads as null rather
			// than as the reused object's old value.
			existingValue.ReadDate = null;
			existingValue.ClaimDate = null;
			existingValue.DeleteDate = null;

			while (reader.Read () && reader.TokenType != JsonToken.EndObject)
			{
				var propName = (string)reader.Value;
				switch (propName)
				{
					case "ReadDate":
						var rawReadValue = reader.ReadAsString();
						// The blank check turns an empty string or a JSON null into null instead
						// of letting DateTime.Parse throw.
						existingValue.ReadDate = !string.IsNullOrWhiteSpace(rawReadValue) ? (DateTime?) DateTime.Parse(rawReadValue, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal) : null;
						break;
					case "ClaimDate":
						var rawClaimValue = reader.ReadAsString();
						existingValue.ClaimDate = !string.IsNullOrWhiteSpace(rawClaimValue) ? (DateTime?) DateTime.Parse(rawClaimValue, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal) : null;
						break;
					case "DeleteDate":
						var rawDeleteValue = reader.ReadAsString();
						existingValue.DeleteDate = !string.IsNullOrWhiteSpace(rawDeleteValue) ? (DateTime?) DateTime.Parse(rawDeleteValue, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal) : null;
						break;
					default:
						_logger.Critical($"{GetType ().Name} parsing error, unhandled property: {propName}");
						// Skip consumes the whole unknown value, including nested objects, so the
						// next Read lands on the following property.
						reader.Skip();
						break;
				}
			}
			return existingValue;
		}
	}
}
