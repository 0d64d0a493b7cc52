/*
 * Reads a GetSkusResponseV2 from JSON by hand, filling CacheVersion and the Skus dictionary, with
 * writing switched off. ReadJson clears both properties first. It then walks the object's property
 * names until EndObject, and logs and skips any other name.
 */
using System;
using Newtonsoft.Json;
using Vellerel.Mtga.Utils;
using SelbeRel.Client.Logging;
using Vellerel.Unification.Models.Mercantile;
using JsonReader = Newtonsoft.Json.JsonReader;
using JsonWriter = Newtonsoft.Json.JsonWriter;

namespace Vellerel.Unification.Models.JsonConverters
{
	public class GetSkusResponseV2JsonConverter : JsonConverter<GetSkusResponseV2>
	{
		#region Constructor

		public GetSkusResponseV2JsonConverter(ILogger logger, StringCache stringCache)
		{
			_logger = logger ?? new NullLogger();
			_stringCache = stringCache ?? new StringCache();
		}

		#endregion
		
		#region Implementation of JsonConverter<GetSkusResponseV2>

		/// <summary>
		/// With CanWrite false the serializer does not call WriteJson when writing, so
		/// serialization does not reach the throwing body.
		/// </summary>
		public override bool CanWrite => false;
		public override void WriteJson(JsonWriter writer, GetSkusResponseV2 value, JsonSerializer serializer) => throw new NotImplementedException();
		
		public override GetSkusResponseV2 ReadJson(JsonReader reader, Type objectType, GetSkusResponseV2 existingValue, bool hasExistingValue, JsonSerializer serializer)
		{
			if(reader.TokenType == JsonToken.Null)
				return null;
			if(null == existingValue)
				existingValue = new GetSkusResponseV2();

			// Initialize properties that won't get a converted value if the Json data is missing it
			existingValue.CacheVersion = 0;
			existingValue.Skus = null;

			// Read until we hit the end of the host data
			while(reader.Read() && (reader.TokenType != JsonToken.EndObject))
			{
				string propertyName = (string)reader.Value;
				switch(propertyName)
				{
					case "CacheVersion":
					{
						// ReadAsInt32 advances to the value and returns int?. The cast throws
						// InvalidOperationException if the value is JSON null, and a missing
						// CacheVersion stays 0.
						existingValue.CacheVersion = (int)reader.ReadAsInt32();
						break;
					}
					case "Skus":
					{
						// Steps onto the dictionary's first token before the loader reads it.
						reader.Read();
						existingValue.Skus = JsonConverterUtils.LoadStringObjectDictionary<ClientSKU>(reader, _stringCache, serializer, 100);
						break;
					}
					default:
					{
						// Skip past the unknown property's value, including any nested object or array.
						_logger.Critical($"{GetType().Name} parsing error, unhandled property: {propertyName}");
						reader.Skip();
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
