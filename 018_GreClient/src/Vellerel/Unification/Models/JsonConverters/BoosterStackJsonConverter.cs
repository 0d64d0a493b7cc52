/*
 * Reads a BoosterStack from JSON, field by field, and never writes one. A JSON null gives null.
 * Otherwise the existing object, or a new one, has its fields reset, and then property-name/value
 * pairs are consumed until the object's EndObject. Unknown names are logged as critical and their
 * values skipped. CanWrite is false, so Newtonsoft never asks this converter to serialize and
 * WriteJson is unreachable in normal use.
 */
using Newtonsoft.Json;
using SelbeRel.Client.Logging;
using Vellerel.Unification.Models.JsonConverters;
using Vellerel.Mtga.Utils;
using Newtonsoft.Json.Linq;
using System;
using Vellerel.Unification.Models.Booster;

namespace Vellerel.Unification.Models.JsonConverters
{
	public class BoosterStackJsonConverter : JsonConverter<BoosterStack>
	{
		public BoosterStackJsonConverter(
		ILogger logger,
		StringCache stringCache)
		{
			// A null logger or string cache is replaced with a fresh default, so the later calls
			// never dereference null.
			_logger = logger ?? new NullLogger();
			_stringCache = stringCache ?? new StringCache();
		}

		public override bool CanWrite
		{
			get { return false; }
		}

		public override void WriteJson(JsonWriter writer, BoosterStack value, JsonSerializer serializer)
		{
			throw new NotSupportedException();
		}

		public override BoosterStack ReadJson(JsonReader reader, Type objectType, BoosterStack existingValue, bool hasExistingValue, JsonSerializer serializer)
		{
			if (reader.TokenType == JsonToken.Null)
			{
				return null;
			}

			if (existingValue == null)
			{
				existingValue = new BoosterStack();
			}
			// The reset stops a reused object from keeping stale values for keys missing from this
			// JSON. For example, {"Count":3} yields CollationId 0 and SetCode null.
			existingValue.CollationId = 0;
			existingValue.SetCode = null;
			existingValue.Count = 0;

			while (reader.Read())
			{
				// Each Read lands on a property name; the ReadAs calls then advance onto its
				// value, so the next Read reaches the following name.
				if (reader.TokenType == JsonToken.EndObject) break;
				string propertyName = reader.Value as string;
				switch (propertyName)
				{
					case "CollationId":
						// ReadAsInt32 returns int?, so a JSON null value makes this cast throw
						// InvalidOperationException.
						existingValue.CollationId = (int)reader.ReadAsInt32();
						break;
					case "SetCode":
						existingValue.SetCode = _stringCache.Get(reader.ReadAsString());
						break;
					case "Count":
						existingValue.Count = (int)reader.ReadAsInt32();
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
