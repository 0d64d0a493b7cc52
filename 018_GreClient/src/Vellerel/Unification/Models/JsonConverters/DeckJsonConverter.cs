/*
 * Reads a JSON deck object into Deck.Deck by filling five list properties: MainDeck, Sideboard,
 * CommandZone and Companions as DeckCard lists and CardSkins as a CardSkin list. Each list is
 * handed to the LoadObjectList reader extension together with the serializer and a per-list
 * number. Unknown properties are logged and skipped, and writing is refused.
 */
using System;
using Newtonsoft.Json;
using SelbeRel.Client.Logging;
using Vellerel.Mtga.Utils;
using Vellerel.Unification.Models.Deck;

namespace Vellerel.Unification.Models.JsonConverters
{
	public class DeckJsonConverter : JsonConverter<Deck.Deck>
	{
		private readonly ILogger _logger;
		private readonly StringCache _stringCache;

		public DeckJsonConverter(ILogger logger, StringCache stringCache)
		{
			_logger = logger ?? new NullLogger();
			_stringCache = stringCache ?? new StringCache();
		}

		public override bool CanWrite => false;

		public override void WriteJson(JsonWriter writer, Deck.Deck value, JsonSerializer serializer)
		{
			throw new NotSupportedException();
		}

		public override Deck.Deck ReadJson(JsonReader reader, Type objectType, Deck.Deck existingValue, bool hasExistingValue, JsonSerializer serializer)
		{
			if (reader.TokenType == JsonToken.Null)
				return null;

			existingValue ??= new Deck.Deck();

			// Every list is cleared first, so a reused Deck whose JSON omits Sideboard ends with a
			// default Sideboard rather than the earlier cards.
			existingValue.MainDeck = default;
			existingValue.Sideboard = default;
			existingValue.CommandZone = default;
			existingValue.Companions = default;
			existingValue.CardSkins = default;

			while (reader.Read() && reader.TokenType != JsonToken.EndObject)
			{
				var value = reader.Value as string;
				switch (value)
				{
					case "MainDeck":
						// Read moves the reader off the property name onto the value's first token
						// before LoadObjectList takes over, and the same step comes before each
						// list below.
						reader.Read();
						existingValue.MainDeck = reader.LoadObjectList<DeckCard>(serializer, 20);
						break;

					case "Sideboard":
						reader.Read();
						existingValue.Sideboard = reader.LoadObjectList<DeckCard>(serializer, 10);
						break;
						
					case "CommandZone":
						reader.Read();
						existingValue.CommandZone = reader.LoadObjectList<DeckCard>(serializer, 1);
						break;

					case "Companions":
						reader.Read();
						existingValue.Companions = reader.LoadObjectList<DeckCard>(serializer, 1);
						break;
						
					case "CardSkins":
						reader.Read();
						existingValue.CardSkins = reader.LoadObjectList<CardSkin>(serializer, 10);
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
