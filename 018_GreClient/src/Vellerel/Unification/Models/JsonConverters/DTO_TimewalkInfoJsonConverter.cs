/*
 * Reads a JSON object into a DTO_TimewalkInfo, filling its single offsetInTicks field, and refuses
 * to write. The reader must sit on the object's StartObject or on a null token, and the loop stops
 * at the matching EndObject.
 */
using System;
using Newtonsoft.Json;
using SelbeRel.Client.Logging;
using Vellerel.Mtga.Utils;

namespace Vellerel.Unification.Models.JsonConverters
{
	public class DTO_TimewalkInfoJsonConverter : JsonConverter<Event.DTO_TimewalkInfo>
	{
		private readonly ILogger _logger;
		private readonly StringCache _stringCache;

		public DTO_TimewalkInfoJsonConverter(ILogger logger, StringCache stringCache)
		{
			_logger = logger ?? new NullLogger();
			_stringCache = stringCache ?? new StringCache();
		}

		/// <summary>
		/// With CanWrite false, Json.NET never calls WriteJson for this type, so its throw is
		/// reached only by a direct call.
		/// </summary>
		public override bool CanWrite => false;

		public override void WriteJson(JsonWriter writer, Event.DTO_TimewalkInfo value, JsonSerializer serializer)
		{
			throw new NotSupportedException();
		}

		public override Event.DTO_TimewalkInfo ReadJson(JsonReader reader, Type objectType, Event.DTO_TimewalkInfo existingValue,
			bool hasExistingValue, JsonSerializer serializer)
		{
			if (reader.TokenType == JsonToken.Null)
				return null;
				
			existingValue ??= new Event.DTO_TimewalkInfo();

			// Reset first so that a reused instance never keeps an offset from an earlier read
			// when the JSON omits the property.
			existingValue.offsetInTicks = default;

			while (reader.Read() && reader.TokenType != JsonToken.EndObject)
			{
				var value = reader.Value as string;
				switch (value)
				{
					case "offsetInTicks":
						// Convert.ToInt64 works on the raw token value, so a JSON null yields 0
						// and a numeric string is parsed as well.
						reader.Read();
						existingValue.offsetInTicks = Convert.ToInt64(reader.Value);
						break;
					default:
						// Unknown properties are logged and their values skipped, including any
						// nested object or array value.
						_logger.Critical($"{GetType().Name} parsing error, unhandled property: {value}");
						reader.Skip();
						break;
				}
			}

			return existingValue;
		}
	}
}
