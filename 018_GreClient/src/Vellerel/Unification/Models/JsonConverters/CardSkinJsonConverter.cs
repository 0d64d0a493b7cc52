/*
 * Read-only Newtonsoft converter for CardSkin. A JSON null yields null. Otherwise an existing
 * instance has GrpId and CCV reset, or a new CardSkin(0, null) is built, and then
 * property-name/value pairs are consumed until EndObject. Unknown names are logged as critical and
 * skipped. Writing is disabled through CanWrite.
 */
using Newtonsoft.Json;
using SelbeRel.Client.Logging;
using Vellerel.Unification.Models.JsonConverters;
using Vellerel.Mtga.Utils;
using Newtonsoft.Json.Linq;
using System;
using Vellerel.Unification.Models.Deck;

namespace Vellerel.Unification.Models.JsonConverters
{
	public class CardSkinJsonConverter : JsonConverter<CardSkin>
	{
		public CardSkinJsonConverter(
		ILogger logger,
		StringCache stringCache)
		{
			_logger = logger ?? new NullLogger();
			_stringCache = stringCache ?? new StringCache();
		}

		public override bool CanWrite
		{
			get { return false; }
		}

		public override void WriteJson(JsonWriter writer, CardSkin value, JsonSerializer serializer)
		{
			throw new NotSupportedException();
		}

		public override CardSkin ReadJson(JsonReader reader, Type objectType, CardSkin existingValue, bool hasExistingValue, JsonSerializer serializer)
		{
			if (reader.TokenType == JsonToken.Null)
			{
				return null;
			}

			// Unlike some sibling converters, this one also checks hasExistingValue before reusing
			// the passed object.
			if (hasExistingValue && existingValue != null)
			{
				existingValue.GrpId = 0;
				existingValue.CCV = null;
			}
			else
			{
				existingValue = new CardSkin(0, null);
			}

			while (reader.Read())
			{
				if (reader.TokenType == JsonToken.EndObject) break;
				string propertyName = reader.Value as string;
				switch (propertyName)
				{
					case "GrpId":
						// Advances onto the raw value token. Convert.ToInt64 then accepts an
						// integer token, or numeric text such as "42", which gives 42. A null
						// value gives 0 rather than throwing.
						reader.Read();
						existingValue.GrpId = Convert.ToInt64(reader.Value);
						break;
					case "CCV":
						// CCV text is passed through the shared string cache before being stored.
						existingValue.CCV = _stringCache.Get(reader.ReadAsString());
						break;
					default:
						// Unknown keys are logged and their values skipped.
						_logger.Critical(GetType().Name + " parsing error, unhandled property: " + propertyName);
						reader.Skip();
						break;
				}
			}
			return existingValue;
		}

		private readonly ILogger _logger;
		private readonly StringCache _stringCache;
	}
}
