/*
 * Turns a JSON object into a GetSkusAndListingsResponse by walking its tokens and matching four
 * property names; writing is switched off. ReadJson fills a given or new instance after clearing
 * all four properties. The SKU and listing collections go to JsonConverterUtils loaders, which
 * start on the value's first token. Unknown names are skipped and logged as critical.
 */
using System;
using Newtonsoft.Json;
using Vellerel.Mtga.Utils;
using SelbeRel.Client.Logging;
using Vellerel.Unification.Models.Mercantile;
using Alvivik.Mtga.Providers;

namespace Vellerel.Unification.Models.JsonConverters
{
	public class GetSkusAndListingsResponseJsonConverter : JsonConverter<GetSkusAndListingsResponse>
	{
		#region Constructor

		/// <summary>
		/// A null logger becomes a NullLogger and a null cache a new StringCache, which is not
		/// shared with other converters.
		/// </summary>
		public GetSkusAndListingsResponseJsonConverter(ILogger logger, StringCache stringCache)
		{
			_logger = logger ?? new NullLogger();
			_stringCache = stringCache ?? new StringCache();
		}

		#endregion
		
		#region Implementation of JsonConverter<GetSkusAndListingsResponse>

		public override bool CanWrite => false;
		public override void WriteJson(JsonWriter writer, GetSkusAndListingsResponse value, JsonSerializer serializer) => throw new NotImplementedException();
		
		public override GetSkusAndListingsResponse ReadJson(JsonReader reader, Type objectType, GetSkusAndListingsResponse existingValue, bool hasExistingValue, JsonSerializer serializer)
		{
			if(reader.TokenType == JsonToken.Null)
				return null;
			if(null == existingValue)
				existingValue = new GetSkusAndListingsResponse();

			// Initialize properties that won't get a converted value if the Json data is missing it
			existingValue.SkusCacheVersionHash = null;
			existingValue.Skus = null;
			existingValue.ListingCacheVersionsHash = null;
			existingValue.Listings = null;
			
			// Read until we hit the end of the host data
			while(reader.Read() && (reader.TokenType != JsonToken.EndObject))
			{
				// Each pass starts on a PropertyName token, so Value is the name. Every case must
				// leave the reader on the last token of its value, or the next pass would misread.
				string propertyName = (string)reader.Value;
				switch(propertyName)
				{
					case "SkusCacheVersionHash": 
					{
						existingValue.SkusCacheVersionHash = reader.ReadAsString();
						break;
					}
					case "Skus":
					{
						// Moves from the name to the value's first token, where the loader starts.
						// ReadAsString cases skip this step because that call advances by itself.
						reader.Read();
						existingValue.Skus = JsonConverterUtils.LoadStringObjectDictionary<ClientSKU>
							(reader, _stringCache, serializer, 128);
						break;
					}
					case "ListingCacheVersionsHash":
					{
						reader.Read();
						existingValue.ListingCacheVersionsHash = JsonConverterUtils.LoadEnumStringDictionary<EListingType>
							(reader,ListingsProvider.SupportedTypes.Count);
						break;
					}
					case "Listings":
					{
						reader.Read();
						existingValue.Listings = JsonConverterUtils.LoadEnumObjectListDictionary<EListingType,DTO_ClientListingV3>
							(reader, serializer, ListingsProvider.SupportedTypes.Count, 100);
						break;
					}
					default:
					{
						// Skips the value, an object or array included, so the reader ends on the
						// value's last token.
						reader.Skip();
						// propertyName was taken before Skip, so the log still names the skipped
						// property.
						_logger.Critical($"{GetType().Name} parsing error, unhandled property: {propertyName}");
						break;
					}
				}			
			}		
			return existingValue;
		}

		#endregion


		#region Members

		private readonly ILogger _logger;
		private readonly StringCache _stringCache;

		#endregion
	}
}
