/*
 * Reads a JSON object with cardId and quantity properties into a DeckCard. A supplied instance is
 * reused after both fields are zeroed; otherwise a new DeckCard(0, 0) is built. Unknown properties
 * are logged and skipped, and writing throws.
 */
using System;
using Newtonsoft.Json;
using SelbeRel.Client.Logging;
using Vellerel.Mtga.Utils;
using Vellerel.Unification.Models.Deck;

namespace Vellerel.Unification.Models.JsonConverters
{
	public class DeckCardJsonConverter : JsonConverter<DeckCard>
	{
		private readonly ILogger _logger;
		private readonly StringCache _stringCache;

		public DeckCardJsonConverter(ILogger logger, StringCache stringCache)
		{
			_logger = logger ?? new NullLogger();
			_stringCache = stringCache ?? new StringCache();
		}

		public override bool CanWrite => false;

		public override void WriteJson(JsonWriter writer, DeckCard value, JsonSerializer serializer)
		{
			throw new NotSupportedException();
		}

		public override DeckCard ReadJson(JsonReader reader, 
            Type objectType,
            DeckCard existingValue,
            bool hasExistingValue,
            JsonSerializer serializer)
		{
			if (reader.TokenType == JsonToken.Null)
				return null;

			if (hasExistingValue && existingValue != null)
			{
				existingValue.cardId = default;
				existingValue.quantity = default;
			}
			else
			{
				existingValue = new DeckCard(0, 0);
			}

			while (reader.Read() && reader.TokenType != JsonToken.EndObject)
			{
				var value = reader.Value as string;
				switch (value)
				{
					case "cardId":
						// The value is read as a signed 32-bit integer and cast to uint, so in the
						// default unchecked context a negative number wraps: -1 becomes
						// 4294967295. A JSON null makes .Value throw.
						existingValue.cardId = (uint) reader.ReadAsInt32().Value;
						break;
					case "quantity":
						// This uses the same conversion as cardId, and an absent quantity stays 0
						// from the reset above.
						existingValue.quantity = (uint) reader.ReadAsInt32().Value;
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
