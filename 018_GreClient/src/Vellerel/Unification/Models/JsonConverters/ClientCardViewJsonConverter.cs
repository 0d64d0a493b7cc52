/*
 * Read-only Newtonsoft converter for ClientCardView. A JSON null yields null. Otherwise the
 * instance is reused or created, and its four fields are reset to 0, null, null and false.
 * Property-name/value pairs are then read until EndObject, with the two text fields passed through
 * the string cache. Unknown names are logged as critical and their values skipped.
 */
using Newtonsoft.Json;
using SelbeRel.Client.Logging;
using Vellerel.Unification.Models.Mercantile;
using Vellerel.Mtga.Utils;
using Newtonsoft.Json.Linq;
using System;

namespace Vellerel.Unification.Models.JsonConverters
{
	public class ClientCardViewJsonConverter : JsonConverter<ClientCardView>
	{
		public ClientCardViewJsonConverter(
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

		public override void WriteJson(JsonWriter writer, ClientCardView value, JsonSerializer serializer)
		{
			throw new NotSupportedException();
		}

		public override ClientCardView ReadJson(JsonReader reader, Type objectType, ClientCardView existingValue, bool hasExistingValue, JsonSerializer serializer)
		{
			if (reader.TokenType == JsonToken.Null)
			{
				return null;
			}

			if (existingValue == null)
			{
				existingValue = new ClientCardView();
			}
			// The reset keeps a reused object from carrying old values into keys this JSON lacks.
			existingValue.GrpId = 0;
			existingValue.SleeveCode = null;
			existingValue.CardStyle = null;
			existingValue.IsACard = false;

			while (reader.Read())
			{
				if (reader.TokenType == JsonToken.EndObject) break;
				string propertyName = reader.Value as string;
				switch (propertyName)
				{
					case "GrpId":
						// In the default unchecked context, the int-to-uint cast wraps negatives,
						// so -1 becomes 4294967295. A JSON null makes the cast throw
						// InvalidOperationException.
						existingValue.GrpId = (uint)reader.ReadAsInt32();
						break;
					case "SleeveCode":
						existingValue.SleeveCode = _stringCache.Get(reader.ReadAsString());
						break;
					case "CardStyle":
						existingValue.CardStyle = _stringCache.Get(reader.ReadAsString());
						break;
					case "IsACard":
						// A JSON null here throws InvalidOperationException from the bool? cast.
						existingValue.IsACard = (bool)reader.ReadAsBoolean();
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
