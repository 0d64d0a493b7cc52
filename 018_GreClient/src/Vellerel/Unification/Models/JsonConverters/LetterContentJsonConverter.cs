/*
 * Deserializes a JSON object into a LetterContent and does not write. The reader reuses an
 * existing instance when one is given, clearing its fields first. It then dispatches on each
 * property name, caching strings in the shared StringCache and loading attachments with
 * JsonConverterUtils.LoadObjectList. Unknown properties are logged and skipped.
 */
using System;
using Newtonsoft.Json;
using SelbeRel.Client.Logging;
using Vellerel.Models;
using Vellerel.Mtga.Utils;

namespace Vellerel.Unification.Models.JsonConverters
{
	public class LetterContentJsonConverter: JsonConverter<LetterContent>
	{
		private readonly ILogger _logger;
		private readonly StringCache _stringCache;

		/// <summary>
		/// A null logger or cache is replaced, so the fields are never null; a fresh StringCache
		/// shares no strings with other converters.
		/// </summary>
		public LetterContentJsonConverter(ILogger logger, StringCache stringCache)
		{
			_logger = logger ?? new NullLogger();
			_stringCache = stringCache ?? new StringCache();
		}

		/// <summary>
		/// With CanWrite false, Newtonsoft does not use this converter for serialization, so
		/// WriteJson is not reached through the serializer.
		/// </summary>
		public override bool CanWrite => false;

		public override void WriteJson(JsonWriter writer, LetterContent value, JsonSerializer serializer)
		{
			throw new NotSupportedException ();
		}

		public override LetterContent ReadJson(JsonReader reader, Type objectType, LetterContent existingValue,
			bool hasExistingValue, JsonSerializer serializer)
		{
			if (reader.TokenType == JsonToken.Null)
			{
				return null;
			}

			if (existingValue == null)
			{
				existingValue = new LetterContent ();
			}

			// The reused instance is cleared first; otherwise a property missing from the new JSON
			// would keep its previous value.
			existingValue.Title = null;
			existingValue.Body = null;
			existingValue.FallbackTitle = null;
			existingValue.FallbackBody = null;
			existingValue.Attachments = null;
			existingValue.ArtContentType = default(ELetterArtContentType);
			existingValue.ArtContentReferenceId = null;
			existingValue.MoreInfoHyperlink = null;

			while (reader.Read () && reader.TokenType != JsonToken.EndObject)
			{
				var propName = (string)reader.Value;
				switch (propName)
				{
					case "Title":
						existingValue.Title = _stringCache.Get(reader.ReadAsString());
						break;
					case "Body":
						existingValue.Body = _stringCache.Get(reader.ReadAsString());
						break;
					case "FallbackTitle":
						existingValue.FallbackTitle = _stringCache.Get(reader.ReadAsString());
						break;
					case "FallbackBody":
						existingValue.FallbackBody = _stringCache.Get(reader.ReadAsString());
						break;
					case "Attachments":
						// This moves from the property name onto StartArray, as LoadObjectList
						// requires; 2 is only the starting capacity.
						reader.Read();
						existingValue.Attachments = JsonConverterUtils.LoadObjectList<TreasureItem>(reader, serializer, 2);
						break;
					case "ArtContentType":
						// This parse is case-sensitive, unlike the enum loaders in
						// JsonConverterUtils, and a JSON null value throws ArgumentNullException.
						existingValue.ArtContentType = (ELetterArtContentType) Enum.Parse(typeof(ELetterArtContentType), reader.ReadAsString());
						break;
					case "ArtContentReferenceId":
						existingValue.ArtContentReferenceId = _stringCache.Get(reader.ReadAsString());
						break;
					case "MoreInfoHyperlink":
						existingValue.MoreInfoHyperlink = _stringCache.Get(reader.ReadAsString());
						break;
					default:
						// An unknown property is logged, and its value, including any nested object
						// or array, is skipped.
						_logger.Critical($"{GetType ().Name} parsing error, unhandled property: {propName}");
						reader.Skip();
						break;
				}
			}
			return existingValue;
		}
	}
}
