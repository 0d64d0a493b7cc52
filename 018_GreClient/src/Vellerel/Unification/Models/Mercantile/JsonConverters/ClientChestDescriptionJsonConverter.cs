/*
 * Read-only Newtonsoft converter for ClientChestDescription, the form later copied into
 * Client_ChestData. A JSON null yields null. Otherwise the instance is reused or created, and all
 * ten fields are reset, so omitted keys read as null or default(DateTime). Property-name/value
 * pairs are then consumed until EndObject. Text fields go through the shared string cache,
 * locParams goes through a JsonConverterUtils loader, and availableDate goes through
 * DateTime.Parse. Quantity stays as text here; Client_ChestData is the code that converts it to an
 * int.
 */
using Newtonsoft.Json;
using SelbeRel.Client.Logging;
using Vellerel.Unification.Models.JsonConverters;
using Vellerel.Unification.Models.Player;
using Vellerel.Mtga.Utils;
using Newtonsoft.Json.Linq;
using System;

namespace Vellerel.Unification.Models.Mercantile.JsonConverters
{
	public class ClientChestDescriptionJsonConverter : JsonConverter<ClientChestDescription>
	{
		public ClientChestDescriptionJsonConverter(
		ILogger logger,
		StringCache stringCache)
		{
			// Null arguments are replaced with defaults, so the later logger and cache calls never
			// dereference null.
			_logger = logger ?? new NullLogger();
			_stringCache = stringCache ?? new StringCache();
		}

		public override bool CanWrite
		{
			get { return false; }
		}

		public override void WriteJson(JsonWriter writer, ClientChestDescription value, JsonSerializer serializer)
		{
			throw new NotSupportedException();
		}

		public override ClientChestDescription ReadJson(JsonReader reader, Type objectType, ClientChestDescription existingValue, bool hasExistingValue, JsonSerializer serializer)
		{
			if (reader.TokenType == JsonToken.Null)
			{
				return null;
			}

			if (existingValue == null)
			{
				existingValue = new ClientChestDescription();
			}

			// Without this reset, a reused instance would keep values for keys absent from the
			// current JSON.
			existingValue.image1 = null;
			existingValue.image2 = null;
			existingValue.image3 = null;
			existingValue.prefab = null;
			existingValue.referenceId = null;
			existingValue.headerLocKey = null;
			existingValue.descriptionLocKey = null;
			existingValue.quantity = null;
			existingValue.locParams = null;
			existingValue.availableDate = default(DateTime);

			while (reader.Read())
			{
				if (reader.TokenType == JsonToken.EndObject)
				{
					break;
				}

				string propertyName = reader.Value as string;
				switch (propertyName)
				{
					case "image1":
						existingValue.image1 = _stringCache.Get(reader.ReadAsString());
						break;
					case "image2":
						existingValue.image2 = _stringCache.Get(reader.ReadAsString());
						break;
					case "image3":
						existingValue.image3 = _stringCache.Get(reader.ReadAsString());
						break;
					case "prefab":
						existingValue.prefab = _stringCache.Get(reader.ReadAsString());
						break;
					case "referenceId":
						existingValue.referenceId = _stringCache.Get(reader.ReadAsString());
						break;
					case "headerLocKey":
						existingValue.headerLocKey = _stringCache.Get(reader.ReadAsString());
						break;
					case "descriptionLocKey":
						existingValue.descriptionLocKey = _stringCache.Get(reader.ReadAsString());
						break;
					// Kept as a string, not parsed, so a non-numeric quantity passes through here
					// and becomes 0 only later, in Client_ChestData.
					case "quantity":
						existingValue.quantity = _stringCache.Get(reader.ReadAsString());
						break;
					case "locParams":
						// Steps onto the value token, the dictionary's start, before the loader
						// reads string-to-int pairs from there.
						reader.Read();
						existingValue.locParams = JsonConverterUtils.LoadStringIntDictionary(reader, _stringCache, 2);
						break;
					case "availableDate":
						// DateTime.Parse uses the current culture. Text it cannot parse throws
						// FormatException, and a JSON null throws ArgumentNullException, which
						// aborts the whole read.
						existingValue.availableDate = DateTime.Parse(reader.ReadAsString());
						break;
					default:
						// Unknown keys are logged and their values, objects and arrays included,
						// skipped.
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
