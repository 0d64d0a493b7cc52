using System;
using Newtonsoft.Json;
using SelbeRel.Client.Logging;
using Vellerel.Mtga.Utils;
using Vellerel.Unification.Models.Player;

namespace Vellerel.Unification.Models.JsonConverters
{
	/// <summary>
	/// Reads a system message field by field; its parameter names go through the string cache.
	/// This converter is read-only.
	/// </summary>
	public class SystemMessageJsonConverter : JsonConverter<SystemMessage>
	{
		private readonly ILogger _logger;
		private readonly StringCache _stringCache;

		public SystemMessageJsonConverter(ILogger logger, StringCache stringCache)
		{
			_logger = logger ?? new NullLogger();
			_stringCache = stringCache ?? new StringCache();
		}

		public override bool CanWrite => false;

		public override void WriteJson(JsonWriter writer, SystemMessage value, JsonSerializer serializer) => throw new NotSupportedException();

		public override SystemMessage ReadJson(JsonReader reader, Type objectType, SystemMessage existingValue, bool hasExistingValue, JsonSerializer serializer)
		{
			// A JSON null returns null and leaves any existing value untouched.
			if (reader.TokenType == JsonToken.Null)
			{
				return null;
			}
			// This resets everything so a reused instance keeps nothing from an earlier read.
			// Properties absent from the JSON end up null or false.
			existingValue = existingValue ?? new SystemMessage();
			existingValue.Title = null;
			existingValue.Message = null;
			existingValue.Parameters = null;
			existingValue.TitleLocalized = false;
			existingValue.MessageLocalized = false;
			// This expects the reader on the object's start token and stops at its closing brace.
			// Each case consumes its own value.
			while (reader.Read() && reader.TokenType != JsonToken.EndObject)
			{
				var propertyName = (string)reader.Value;
				switch (propertyName)
				{
					case "Title":
						existingValue.Title = reader.ReadAsString();
						break;
					case "Message":
						existingValue.Message = reader.ReadAsString();
						break;
					case "Parameters":
						// This moves onto the dictionary's start token before handing off to the
						// loader.
						reader.Read();
						existingValue.Parameters = JsonConverterUtils.LoadStringStringDictionary(reader, _stringCache, 2);
						break;
					case "TitleLocalized":
						// .Value throws if the JSON holds null for this flag.
						existingValue.TitleLocalized = reader.ReadAsBoolean().Value;
						break;
					case "MessageLocalized":
						existingValue.MessageLocalized = reader.ReadAsBoolean().Value;
						break;
					default:
						// Unknown properties are logged and their whole value, nested or not, is
						// skipped, so reading resumes at the next property.
						_logger.Critical($"{GetType().Name} parsing error, unhandled property: {propertyName}");
						reader.Skip();
						break;
				}
			}
			return existingValue;
		}
	}
}
