/*
 * Deserializes a JSON object into PreferredCosmetics and does not write. The reader resets the
 * target, delegates each single cosmetic entry to the serializer, and appends emotes loaded by
 * JsonConverterUtils.LoadObjectList. Unknown properties are logged and skipped.
 */
using System;
using Newtonsoft.Json;
using SelbeRel.Client.Logging;
using SelbeRel.Models.Network;
using Vellerel.Mtga.Utils;

namespace Vellerel.Unification.Models.JsonConverters
{
	public class PreferredCosmeticsJsonConverter : JsonConverter<PreferredCosmetics>
	{
		private readonly ILogger _logger;
		private readonly StringCache _stringCache;

		public PreferredCosmeticsJsonConverter(ILogger logger, StringCache stringCache)
		{
			_logger = logger ?? new NullLogger();
			_stringCache = stringCache ?? new StringCache();
		}

		public override bool CanWrite => false;

		public override void WriteJson(JsonWriter writer, PreferredCosmetics value, JsonSerializer serializer)
		{
			throw new NotSupportedException ();
		}

		public override PreferredCosmetics ReadJson(JsonReader reader, Type objectType, PreferredCosmetics existingValue,
			bool hasExistingValue, JsonSerializer serializer)
		{
			if (reader.TokenType == JsonToken.Null)
			{
				return null;
			}

			if (existingValue == null)
			{
				existingValue = new PreferredCosmetics ();
			}


			existingValue.Avatar = null;
			existingValue.Sleeve = null;
			existingValue.Pet = null;
			// Emotes is cleared in place rather than set to null, so the object keeps its list
			// instance, and that list must exist when this line runs.
			existingValue.Emotes.Clear ();
			existingValue.Title = null;

			while (reader.Read () && reader.TokenType != JsonToken.EndObject)
			{
				var propName = (string)reader.Value;
				switch (propName)
				{
					case "Avatar":
						// This Read moves onto the value's first token, as Deserialize requires.
						reader.Read ();
						existingValue.Avatar = serializer.Deserialize<CosmeticsAvatarEntry>(reader);
						break;
					case "Sleeve":
						reader.Read ();
						existingValue.Sleeve = serializer.Deserialize<CosmeticsSleeveEntry>(reader);
						break;
					case "Pet":
						reader.Read ();
						existingValue.Pet = serializer.Deserialize<CosmeticPetEntry> (reader);
						break;
					case "Title":
						reader.Read ();
						existingValue.Title = serializer.Deserialize<CosmeticTitleEntry> (reader);
						break;
					case "Emotes":
						reader.Read ();
						// Emotes are appended, so two Emotes properties in one object add up; a
						// JSON null makes LoadObjectList return null, and AddRange then throws
						// ArgumentNullException.
						existingValue.Emotes.AddRange (JsonConverterUtils.LoadObjectList<CosmeticEmoteEntry>(reader, serializer, 5));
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
