/*
 * Reads a GrantedCard from JSON property by property, with writing switched off. Six scalar fields
 * are reset, then each known name fills its field, and SetCode passes through the string cache.
 * Unknown names are logged as critical and skipped.
 */
using System;
using Newtonsoft.Json;
using Vellerel.Mtga.Utils;
using SelbeRel.Client.Logging;
using Vellerel.Unification.Models.Player;

namespace Vellerel.Unification.Models.JsonConverters
{
	public class GrantedCardJsonConverter : JsonConverter<GrantedCard>
	{
		#region Constructor

		/// <summary>
		/// Null arguments fall back to a NullLogger and a StringCache of this converter's own.
		/// </summary>
		public GrantedCardJsonConverter(ILogger logger, StringCache stringCache)
		{
			_logger = logger ?? new NullLogger();
			_stringCache = stringCache ?? new StringCache();
		}

		#endregion
		
		#region Implementation of JsonConverter<GrantedCard>

		public override bool CanWrite => false;
		public override void WriteJson(JsonWriter writer, GrantedCard value, JsonSerializer serializer) => throw new NotImplementedException();
		
		public override GrantedCard ReadJson(JsonReader reader, Type objectType, GrantedCard existingValue, bool hasExistingValue, JsonSerializer serializer)
		{
			// A JSON null gives null. Any other value, a reused existingValue included, has all
			// six fields reset before reading.
			if(reader.TokenType == JsonToken.Null)
				return null;
			if(null == existingValue)
				existingValue = new GrantedCard();

			// Initialize properties that won't get a converted value if the Json data is missing it
			existingValue.GrpId = 0;
			existingValue.CardAdded = false;
			existingValue.SetCode = null;
			existingValue.IsGrantedWithDeck = false;
			existingValue.Gems = 0;
			existingValue.VaultProgress = 0;
			
			// Read until we hit the end of the host data
			while(reader.Read() && (reader.TokenType != JsonToken.EndObject))
			{
				string propertyName = (string)reader.Value;
				switch(propertyName)
				{
					case "GrpId": 
					{
						// The int and bool casts throw InvalidOperationException when the JSON
						// value is null, while an absent property keeps its reset default.
						existingValue.GrpId = (int)reader.ReadAsInt32(); 
						break;
					}
					case "CardAdded": 
					{
						existingValue.CardAdded = (bool)reader.ReadAsBoolean(); 
						break;
					}
					case "SetCode": 
					{
						// ReadAsString returns null for a JSON null, and that null is handed to
						// _stringCache.Get as it is.
						existingValue.SetCode = _stringCache.Get(reader.ReadAsString()); 
						break;
					}
					case "IsGrantedWithDeck": 
					{
						existingValue.IsGrantedWithDeck = (bool)reader.ReadAsBoolean(); 
						break;
					}
					case "Gems": 
					{
						existingValue.Gems = (int)reader.ReadAsInt32(); 
						break;
					}
					case "VaultProgress": 
					{
						existingValue.VaultProgress = (int)reader.ReadAsInt32(); 
						break;
					}
					default:
					{
						// The unknown property's value is skipped, so the next pass reads a name.
						_logger.Critical($"{GetType().Name} parsing error, unhandled property: {propertyName}");
						reader.Skip();
						break;
					}
				}			
			}		
			// When the serializer passed in an instance, that same instance is returned.
			return existingValue;
		}

		#endregion


		#region Members

		private readonly ILogger _logger;
		private readonly StringCache _stringCache;

		#endregion
	}
}
