/*
 * Read-only Newtonsoft converter for ClientLocData, which holds three localisation key strings. A
 * JSON null yields null. Otherwise the instance is reused or created and all three keys are reset
 * to null. Each key found before EndObject is then read as text and passed through the shared
 * string cache, so a key the JSON omits stays null. Unknown names are logged as critical and their
 * values skipped. WriteJson throws, but CanWrite being false keeps Newtonsoft from calling it.
 */
using Newtonsoft.Json;
using SelbeRel.Client.Logging;
using Vellerel.Unification.Models.JsonConverters;
using Vellerel.Unification.Models.Mercantile;
using Vellerel.Mtga.Utils;
using Newtonsoft.Json.Linq;
using System;

namespace Vellerel.Unification.Models.JsonConverters
{
	public class ClientLocDataJsonConveter : JsonConverter<ClientLocData>
	{
		public ClientLocDataJsonConveter(
		ILogger logger,
		StringCache stringCache)
		{
			// Null arguments are replaced with defaults, so the logger and cache are never null
			// during reads.
			_logger = logger ?? new NullLogger();
			_stringCache = stringCache ?? new StringCache();
		}

		public override bool CanWrite
		{
			get { return false; }
		}

		public override void WriteJson(JsonWriter writer, ClientLocData value, JsonSerializer serializer)
		{
			throw new NotSupportedException();
		}

		public override ClientLocData ReadJson(JsonReader reader, Type objectType, ClientLocData existingValue, bool hasExistingValue, JsonSerializer serializer)
		{
			if (reader.TokenType == JsonToken.Null)
			{
				return null;
			}

			if (existingValue == null)
			{
				existingValue = new ClientLocData();
			}
			existingValue.LocKey = null;
			existingValue.TooltipLocKey = null;
			existingValue.FeatureCalloutLocKey = null;

			while (reader.Read())
			{
				if (reader.TokenType == JsonToken.EndObject) break;
				string propertyName = reader.Value as string;
				switch (propertyName)
				{
					case "LocKey":
						// A JSON null value passes null to the cache's Get; what that returns
						// depends on StringCache.
						existingValue.LocKey = _stringCache.Get(reader.ReadAsString());
						break;
					case "TooltipLocKey":
						existingValue.TooltipLocKey = _stringCache.Get(reader.ReadAsString());
						break;
					case "FeatureCalloutLocKey":
						existingValue.FeatureCalloutLocKey = _stringCache.Get(reader.ReadAsString());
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
