using System;
using Newtonsoft.Json;
using SelbeRel.Client.Logging;
using SelbeRel.Enums.Treasure;
using Vellerel.Models;
using Vellerel.Mtga.Utils;

namespace Vellerel.Unification.Models.JsonConverters
{
	/// <summary>
	/// Reads one reward unit; a quantity the message leaves out stays 1, as on a new item. This
	/// converter is read-only.
	/// </summary>
	public class TreasureItemJsonConverter : JsonConverter<TreasureItem>
	{
		private readonly ILogger _logger;
		private readonly StringCache _stringCache;

		public TreasureItemJsonConverter(ILogger logger, StringCache stringCache)
		{
			_logger = logger ?? new NullLogger();
			_stringCache = stringCache ?? new StringCache();
		}

		public override bool CanWrite => false;

		public override void WriteJson(JsonWriter writer, TreasureItem value, JsonSerializer serializer) => throw new NotSupportedException();

		public override TreasureItem ReadJson(JsonReader reader, Type objectType, TreasureItem existingValue, bool hasExistingValue, JsonSerializer serializer)
		{
			if (reader.TokenType == JsonToken.Null)
			{
				return null;
			}
			// Unlike the system message converter, this does not reset fields. On a reused item,
			// properties missing from the JSON keep their old values.
			existingValue = existingValue ?? new TreasureItem();
			while (reader.Read() && reader.TokenType != JsonToken.EndObject)
			{
				var propertyName = (string)reader.Value;
				switch (propertyName)
				{
					case "TreasureType":
						// The type may come as a number or a name. Numbers are cast without a
						// range check. Names match ignoring case, and an unknown name throws from
						// Enum.Parse.
						reader.Read();
						existingValue.TreasureType = reader.TokenType == JsonToken.Integer
							? (TreasureType)Convert.ToInt32(reader.Value)
							: (TreasureType)Enum.Parse(typeof(TreasureType), (string)reader.Value, true);
						break;
					case "ReferenceId":
						// The id goes through the shared string cache before it is stored.
						existingValue.ReferenceId = _stringCache.Get(reader.ReadAsString());
						break;
					case "Quantity":
						// .Value throws if the JSON holds null here.
						existingValue.Quantity = reader.ReadAsInt32().Value;
						break;
					default:
						_logger.Critical($"{GetType().Name} parsing error, unhandled property: {propertyName}");
						reader.Skip();
						break;
				}
			}
			return existingValue;
		}
	}
}
