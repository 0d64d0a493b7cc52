/*
 * Reads an InventoryInfo snapshot from JSON: sequence id, currency and wildcard counts, a list of
 * InventoryChange entries, custom tokens, boosters, vouchers, unlocked prize walls and cosmetics.
 * ReadJson clears all fifteen properties, then walks property names until EndObject. Scalars are
 * read with ReadAsInt32. For each collection the reader steps onto the first token before a
 * JsonConverterUtils loader takes it. Only Cosmetics is read by the serializer directly. Writing
 * is switched off, and unknown names are logged as critical and skipped.
 */
using System;
using Newtonsoft.Json;
using Vellerel.Mtga.Utils;
using Vellerel.Models;
using SelbeRel.Client.Logging;
using Vellerel.Unification.Models.Booster;
using Vellerel.Unification.Models.Player;

namespace Vellerel.Unification.Models.JsonConverters
{
	public class InventoryInfoJsonConverter : JsonConverter<InventoryInfo>
	{
		#region Constructor

		/// <summary>
		/// Null arguments fall back to a NullLogger and a new StringCache used by this converter
		/// only.
		/// </summary>
		public InventoryInfoJsonConverter(ILogger logger, StringCache stringCache)
		{
			_logger = logger ?? new NullLogger();
			_stringCache = stringCache ?? new StringCache();
		}

		#endregion
		
		#region Implementation of JsonConverter<InventoryInfo>

		public override bool CanWrite => false;
		public override void WriteJson(JsonWriter writer, InventoryInfo value, JsonSerializer serializer) => throw new NotImplementedException();
		
		public override InventoryInfo ReadJson(JsonReader reader, Type objectType, InventoryInfo existingValue, bool hasExistingValue, JsonSerializer serializer)
		{
			// A JSON null token returns null and creates no instance.
			if(reader.TokenType == JsonToken.Null)
				return null;
			if(null == existingValue)
				existingValue = new InventoryInfo();

			// Initialize properties that won't get a converted value if the Json data is missing it
			existingValue.SeqId = 0;
			existingValue.Changes = null;
			existingValue.Gems = 0;
			existingValue.Gold = 0;
			existingValue.TotalVaultProgress = 0;
			existingValue.wcTrackPosition = 0;
			existingValue.WildCardCommons = 0;
			existingValue.WildCardUnCommons = 0;
			existingValue.WildCardRares = 0;
			existingValue.WildCardMythics = 0;
			existingValue.CustomTokens = null;
			existingValue.Boosters = null;
			existingValue.Vouchers = null;
			existingValue.PrizeWallsUnlocked = null;
			existingValue.Cosmetics = null;
			
			// Read until we hit the end of the host data
			while(reader.Read() && (reader.TokenType != JsonToken.EndObject))
			{
				string propertyName = (string)reader.Value;
				switch(propertyName)
				{
					case "SeqId": 
					{
						// A JSON null here makes the int cast throw InvalidOperationException.
						existingValue.SeqId = (int)reader.ReadAsInt32(); 
						break;
					}
					case "Changes":
					{
						reader.Read();
						existingValue.Changes = JsonConverterUtils.LoadObjectList<InventoryChange>(reader, serializer, 10); 
						break;
					}
					case "Gems": 
					{
						existingValue.Gems = (int)reader.ReadAsInt32(); 
						break;
					}
					case "Gold": 
					{
						existingValue.Gold = (int)reader.ReadAsInt32(); 
						break;
					}
					case "TotalVaultProgress": 
					{
						existingValue.TotalVaultProgress = (int)reader.ReadAsInt32(); 
						break;
					}
					case "wcTrackPosition": 
					{
						existingValue.wcTrackPosition = (int)reader.ReadAsInt32(); 
						break;
					}
					case "WildCardCommons": 
					{
						existingValue.WildCardCommons = (int)reader.ReadAsInt32(); 
						break;
					}
					case "WildCardUnCommons": 
					{
						existingValue.WildCardUnCommons = (int)reader.ReadAsInt32(); 
						break;
					}
					case "WildCardRares": 
					{
						existingValue.WildCardRares = (int)reader.ReadAsInt32(); 
						break;
					}
					case "WildCardMythics": 
					{
						existingValue.WildCardMythics = (int)reader.ReadAsInt32(); 
						break;
					}
					case "CustomTokens":
					{
						reader.Read();
						existingValue.CustomTokens = JsonConverterUtils.LoadStringIntDictionary(reader,_stringCache, 10);
						break;
					}
					case "Boosters": 
					{
						reader.Read();
						existingValue.Boosters = JsonConverterUtils.LoadObjectList<BoosterStack>(reader, serializer, 10); 
						break;
					}
					case "Vouchers": 
					{
						reader.Read();
						existingValue.Vouchers = JsonConverterUtils.LoadGuidIntDictionary(reader, 10); 
						break;
					}
					case "Cosmetics": 
					{
						reader.Read();
						// After the Read above, Deserialize starts on the value's first token and
						// leaves the reader on its last, as the loop needs.
						existingValue.Cosmetics = serializer.Deserialize<CosmeticsClient>(reader); 
						break;
					}
					case "PrizeWallsUnlocked": 
					{
						reader.Read();
						existingValue.PrizeWallsUnlocked = JsonConverterUtils.LoadStringHashSet(reader, _stringCache, 10); 
						break;
					}
					default:
					{
						// The unknown property's value is skipped, so the next pass reads a name.
						_logger.Critical($"{GetType().Name} parsing error, unhandled property: {propertyName}");
						// propertyName was captured before Skip, so the logged name is the one
						// skipped.
						reader.Skip();
						break;
					}
				}			
			}		
			// The passed-in instance is returned when there was one, otherwise the new one.
			return existingValue;
		}

		#endregion

		
		#region Members
		
		private readonly ILogger _logger;
		private readonly StringCache _stringCache;
		
		#endregion
	}
}
