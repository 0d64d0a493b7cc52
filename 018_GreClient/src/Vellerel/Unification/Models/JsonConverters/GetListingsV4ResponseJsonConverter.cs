/*
 * Reads the listings response, whose two properties both become dictionaries keyed by
 * EListingType: CacheVersions through LoadEnumIntDictionary and Listings, a list of
 * DTO_ClientListingV3 per key, through LoadEnumObjectListDictionary. Both extensions receive
 * ListingsProvider.SupportedTypes.Count, so the number of supported listing types is taken from
 * the provider each time a response is parsed rather than fixed here. Both fields are cleared
 * before reading so that a reused instance carries nothing over. Writing is unsupported.
 */
using System;
using Newtonsoft.Json;
using SelbeRel.Client.Logging;
using Vellerel.Mtga.Utils;
using Vellerel.Unification.Models.Mercantile;
using Alvivik.Mtga.Providers;

namespace Vellerel.Unification.Models.JsonConverters
{
    public class GetListingsV4ResponseJsonConverter : JsonConverter<GetListingsV4Response>
    {
        private readonly ILogger _logger;
        private readonly StringCache _stringCache;
        public GetListingsV4ResponseJsonConverter(ILogger logger, StringCache stringCache)
        {
            _logger = logger ?? new NullLogger();
            _stringCache = stringCache ?? new StringCache();
        }

        /// <summary>
        /// With CanWrite false, Json.NET never calls WriteJson, so its throw is reached only by a
        /// direct call.
        /// </summary>
        public override bool CanWrite => false;

        public override void WriteJson(JsonWriter writer, GetListingsV4Response value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

        public override GetListingsV4Response ReadJson(JsonReader reader, Type objectType, GetListingsV4Response existingValue,
            bool hasExistingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
                return null;
            
            existingValue ??= new GetListingsV4Response();

            existingValue.CacheVersions = default;
            existingValue.Listings = default;
            while (reader.Read() && reader.TokenType != JsonToken.EndObject)
            {
                var value = reader.Value as string;
                switch (value)
                {
                    case "CacheVersions":
                        // Read moves off the property name onto the dictionary's opening token
                        // before the extension reads it, and the same step comes before Listings.
                        reader.Read();
                        existingValue.CacheVersions = reader.LoadEnumIntDictionary<EListingType>(ListingsProvider.SupportedTypes.Count);
                        break;
                    
                    case "Listings":
                        reader.Read();
                        // Besides the serializer, the extension receives the supported listing
                        // type count and the fixed number 100.
                        existingValue.Listings = reader.LoadEnumObjectListDictionary<EListingType, DTO_ClientListingV3>(serializer,
                            ListingsProvider.SupportedTypes.Count,
                            100);
                        break;
                    
                    default:
                        // Unknown properties are logged and skipped, so new server fields do not fail
                        // the read.
                        _logger.Critical($"{GetType().Name} parsing error, unhandled property: {value}");
                        reader.Skip();
                        break;
                }
            }

            return existingValue;
        }
    }
}
