/*
 * Reads a JSON object into a DTO_TokenDefinition by matching each property name to one field and
 * converting its value. Strings pass through the shared StringCache, the expiry is parsed as a UTC
 * date, the token type as an enum and the priority as an integer. Properties it does not know are
 * logged at Critical level and skipped, and it cannot write.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;
using SelbeRel.Client.Logging;
using SelbeRel.Enums.Store;
using Vellerel.Mtga.Utils;

namespace Vellerel.Unification.Models.JsonConverters
{
	public class DTO_TokenDefinitionJsonConverter : JsonConverter<DTO_TokenDefinition>
	{
		private readonly ILogger _logger;
		private readonly StringCache _stringCache;

		public DTO_TokenDefinitionJsonConverter(ILogger logger, StringCache stringCache)
		{
			_logger = logger ?? new NullLogger();
			_stringCache = stringCache ?? new StringCache();
		}

		public override bool CanWrite => false;

		public override void WriteJson(JsonWriter writer, DTO_TokenDefinition value, JsonSerializer serializer)
		{
			throw new NotSupportedException();
		}

		public override DTO_TokenDefinition ReadJson(JsonReader reader, Type objectType, DTO_TokenDefinition existingValue, bool hasExistingValue,
			JsonSerializer serializer)
		{
			if (reader.TokenType == JsonToken.Null)
				return null;

			existingValue ??= new DTO_TokenDefinition();

			// Every field is cleared first, so when Json.NET hands in an instance to populate,
			// fields missing from this JSON come back as defaults instead of stale values.
			existingValue.TokenId = default;
			existingValue.ExpirationDate = default;
			existingValue.TokenType = default;
			existingValue.ThumbnailImageName = default;
			existingValue.PrefabName = default;
			existingValue.HeaderLocKey = default;
			existingValue.DescriptionLocKey = default;
			existingValue.DisplayPriority = default;

			while (reader.Read() && reader.TokenType != JsonToken.EndObject)
			{
				var value = reader.Value as string;
				switch (value)
				{
					case "TokenId":
						existingValue.TokenId = _stringCache.Get(reader.ReadAsString());
						break;
					case "ExpirationDate":
						// AdjustToUniversal converts an offset timestamp to UTC, so a time written
						// with +02:00 comes back two hours earlier. InvariantCulture keeps the
						// parse independent of the machine's locale.
						existingValue.ExpirationDate = DateTime.Parse(reader.ReadAsString(),
							CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
						break;
					case "TokenType":
						// The parse ignores case and also accepts a numeric string, while a name
						// that is not a ClientTokenType member throws.
						existingValue.TokenType = (ClientTokenType) Enum.Parse(typeof(ClientTokenType), reader.ReadAsString(), true);
						break;
					case "ThumbnailImageName":
						existingValue.ThumbnailImageName = _stringCache.Get(reader.ReadAsString());
						break;
					case "PrefabName":
						existingValue.PrefabName = _stringCache.Get(reader.ReadAsString());
						break;
					case "HeaderLocKey":
						existingValue.HeaderLocKey = _stringCache.Get(reader.ReadAsString());
						break;
					case "DescriptionLocKey":
						existingValue.DescriptionLocKey = _stringCache.Get(reader.ReadAsString());
						break;
					case "DisplayPriority":
						// ReadAsInt32 returns null for a JSON null, which makes .Value throw, so
						// this property must carry a number.
						existingValue.DisplayPriority = reader.ReadAsInt32().Value;
						break;
					default:
						_logger.Critical($"{GetType().Name} parsing error, unhandled property: {value}");
						reader.Skip();
						break;
				}
			}

			return existingValue;
		}
	}
}
