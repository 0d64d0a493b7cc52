/*
 * Deserializes a JSON object into a PurchaseOption and does not write. The reader resets price and
 * currency fields, then parses the currency enum without regard to case, reads Price as an
 * integer, reads OriginalPrice as optional text converted to int, and caches CurrencyId in the
 * shared StringCache. Unknown properties are logged and skipped.
 */
using System;
using Newtonsoft.Json;
using SelbeRel.Client.Logging;
using SelbeRel.Enums.Store;
using Vellerel.Mtga.Utils;

namespace Vellerel.Unification.Models.JsonConverters
{
	public class PurchaseOptionJsonConverter : JsonConverter<PurchaseOption>
	{
		private readonly ILogger _logger;
		private readonly StringCache _stringCache;

		public PurchaseOptionJsonConverter(ILogger logger, StringCache stringCache)
		{
			_logger = logger ?? new NullLogger();
			_stringCache = stringCache ?? new StringCache();
		}

		public override bool CanWrite => false;

		public override void WriteJson(JsonWriter writer, PurchaseOption value, JsonSerializer serializer)
		{
			throw new NotSupportedException ();
		}

		public override PurchaseOption ReadJson(JsonReader reader, Type objectType, PurchaseOption existingValue, bool hasExistingValue,
			JsonSerializer serializer)
		{
			if (reader.TokenType == JsonToken.Null)
			{
				return null;
			}

			if (existingValue == null)
			{
				existingValue = new PurchaseOption ();
			}

			// The reset means a reused option missing OriginalPrice reads as null rather than
			// keeping an old value.
			existingValue.Currency = default(PurchaseCurrency);
			existingValue.Price = 0;
			existingValue.OriginalPrice = default(int?);
			existingValue.CurrencyId = null;

			while (reader.Read () && reader.TokenType != JsonToken.EndObject)
			{
				var propName = (string)reader.Value;
				switch (propName)
				{
					case "Currency":
						// Passing true makes the match ignore case, unlike the Letter converters'
						// enum parsing.
						existingValue.Currency = (PurchaseCurrency)Enum.Parse (typeof(PurchaseCurrency), reader.ReadAsString (), true);
						break;
					case "Price":
						// The cast of the int? result throws InvalidOperationException if Price is
						// a JSON null.
						existingValue.Price = (int)reader.ReadAsInt32 ();
						break;
					case "OriginalPrice":
						var rawReadValue = reader.ReadAsString();
						// ReadAsString returns a JSON number as its text, so 500 becomes "500" and
						// then 500; blank or null gives null, and non-numeric text throws
						// FormatException.
						existingValue.OriginalPrice = !string.IsNullOrWhiteSpace(rawReadValue) ? (int?)Convert.ToInt32(rawReadValue) : null;
						break;
					case "CurrencyId":
						existingValue.CurrencyId = _stringCache.Get(reader.ReadAsString());
						break;
					default:
						_logger.Critical($"{GetType ().Name} parsing error, unhandled property: {propName}");
						reader.Skip();
						break;
				}
			}
			return existingValue;
		}
	}
}
