/*
 * Reads a JSON object into GetAllPreconDecksResponseV2, taking CacheVersion as an integer and
 * PreconDecks as a list of DTO_PreconDeckV3 loaded through LoadObjectList with the serializer.
 * Both fields are reset first, unknown properties are logged and skipped, and writing throws.
 */
using System;
using Newtonsoft.Json;
using SelbeRel.Client.Logging;
using Vellerel.Mtga.Utils;
using Vellerel.Unification.Models.Deck;

namespace Vellerel.Unification.Models.JsonConverters
{
	public class GetAllPreconDecksResponseV2JsonConverter : JsonConverter<GetAllPreconDecksResponseV2>
	{
		private readonly ILogger _logger;
		private readonly StringCache _stringCache;

		public GetAllPreconDecksResponseV2JsonConverter(ILogger logger, StringCache stringCache)
		{
			_logger = logger ?? new NullLogger();
			_stringCache = stringCache ?? new StringCache();
		}

		public override bool CanWrite => false;

		public override void WriteJson(JsonWriter writer, GetAllPreconDecksResponseV2 value, JsonSerializer serializer)
		{
			throw new NotSupportedException();
		}

		public override GetAllPreconDecksResponseV2 ReadJson(JsonReader reader, Type objectType, GetAllPreconDecksResponseV2 existingValue,
			bool hasExistingValue, JsonSerializer serializer)
		{
			if (reader.TokenType == JsonToken.Null)
				return null;

			existingValue ??= new GetAllPreconDecksResponseV2();

			// Resetting means a reused response whose JSON omits PreconDecks returns a default
			// list field instead of decks from an earlier read.
			existingValue.CacheVersion = default;
			existingValue.PreconDecks = default;

			while (reader.Read() && reader.TokenType != JsonToken.EndObject)
			{
				var value = reader.Value as string;
				switch (value)
				{
					case "CacheVersion":
						// ReadAsInt32 advances to the value itself, so no separate Read is needed
						// here, and a JSON null makes .Value throw.
						existingValue.CacheVersion = reader.ReadAsInt32().Value;
						break;

					case "PreconDecks":
						// Read steps from the property name onto the value's opening token before
						// the list is loaded.
						reader.Read();
						existingValue.PreconDecks = reader.LoadObjectList<DTO_PreconDeckV3>(serializer, 10);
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
