/*
 * Read-only Newtonsoft converter for ClientBundleData. A JSON null yields null. Otherwise the
 * instance is reused or created, its two fields are reset, and property-name/value pairs are read
 * until EndObject. The card view list is handed to JsonConverterUtils together with the
 * serializer, which lets ClientCardViewJsonConverter handle the elements if it is registered.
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
	public class ClientBundleDataJsonConverter : JsonConverter<ClientBundleData>
	{
		public ClientBundleDataJsonConverter(
		ILogger logger)
		{
			// A null logger is replaced with NullLogger, so logging calls never hit null.
			_logger = logger ?? new NullLogger();
		}

		public override bool CanWrite
		{
			get { return false; }
		}

		public override void WriteJson(JsonWriter writer, ClientBundleData value, JsonSerializer serializer)
		{
			throw new NotSupportedException();
		}

		public override ClientBundleData ReadJson(JsonReader reader, Type objectType, ClientBundleData existingValue, bool hasExistingValue, JsonSerializer serializer)
		{
			if (reader.TokenType == JsonToken.Null)
			{
				return null;
			}

			if (existingValue == null)
			{
				existingValue = new ClientBundleData();
			}
			// The reset means a reused object gets false and null for any key the JSON omits.
			existingValue.HidePurchased = false;
			existingValue.CardViewDefinitions = null;

			while (reader.Read())
			{
				if (reader.TokenType == JsonToken.EndObject) break;
				string propertyName = reader.Value as string;
				switch (propertyName)
				{
					case "HidePurchased":
						// ReadAsBoolean returns bool?, so a JSON null here makes the cast throw
						// InvalidOperationException.
						existingValue.HidePurchased = (bool)reader.ReadAsBoolean();
						break;
					case "CardViewDefinitions":
						// Moves onto the value token, typically the array start, before the
						// utility reads the list from there.
						reader.Read();
						existingValue.CardViewDefinitions = JsonConverterUtils.LoadObjectList<ClientCardView>(reader, serializer, 10);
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
	}
}
