/*
 * Rebuilds an InventoryChange from JSON: a source, currency and wildcard counts, and collections
 * of cosmetics, decks, boosters, granted cards, vouchers, letters and unlocked prize walls.
 * ReadJson first resets every property to zero, null or Unknown, then loops over property names
 * until the object's EndObject. Scalars are read with the reader's ReadAs methods. Each collection
 * case first steps onto the value, then hands the reader to a JsonConverterUtils loader. Object
 * collections also get the serializer, and string collections the string cache. Single string
 * values go through the cache as well.
 */
using System;
using Newtonsoft.Json;
using Vellerel.Mtga.Utils;
using Vellerel.Models;
using SelbeRel.Client.Logging;
using SelbeRel.Enums.Player;
using Vellerel.Unification.Models.Player;
using Vellerel.Unification.Models.Deck;
using Vellerel.Unification.Models.Booster;

namespace Vellerel.Unification.Models.JsonConverters
{
	/// <summary>
	/// Reads an InventoryChange field by field; writing is not supported. Unknown properties are
	/// logged and skipped.
	/// </summary>
	public class InventoryChangeJsonConverter : JsonConverter<InventoryChange>
	{
		#region Constructor

		/// <summary>
		/// A null logger becomes a NullLogger and a null cache a new StringCache owned by this
		/// converter alone.
		/// </summary>
		public InventoryChangeJsonConverter(ILogger logger, StringCache stringCache)
		{
			_logger = logger ?? new NullLogger();
			_stringCache = stringCache ?? new StringCache();
		}

		#endregion

		#region Implementation of JsonConverter<InventoryChange>

		/// <summary>
		/// With CanWrite false the serializer does not route writing here, so WriteJson is not
		/// reached through serialization.
		/// </summary>
		public override bool CanWrite => false;
		public override void WriteJson(JsonWriter writer, InventoryChange value, JsonSerializer serializer) => throw new NotImplementedException();
		
		public override InventoryChange ReadJson(JsonReader reader, Type objectType, InventoryChange existingValue, bool hasExistingValue, JsonSerializer serializer)
		{
			// A JSON null token returns null and creates no instance.
			if(reader.TokenType == JsonToken.Null)
				return null;
			if(null == existingValue)
				existingValue = new InventoryChange(InventoryChangeSource.Unknown, null);

			// Initialize properties that won't get a converted value if the Json data is missing it
			existingValue.Source = InventoryChangeSource.Unknown;
			existingValue.SourceId = null;
			existingValue.InventoryGold = 0;
			existingValue.InventoryGems = 0;
			existingValue.InventoryCustomTokens = null;
			existingValue.ArtStyles = null;
			existingValue.Avatars = null;
			existingValue.Sleeves = null;
			existingValue.Pets = null;
			existingValue.Titles = null;
			existingValue.Emotes = null;
			existingValue.WildCardTrackUnCommons = 0;
			existingValue.WildCardTrackRares = 0;
			existingValue.WildCardTrackMythics = 0;
			existingValue.SetMasteryProgress = 0;
			existingValue.WildCardCommons = 0;
			existingValue.WildCardUnCommons = 0;
			existingValue.WildCardRares = 0;
			existingValue.WildCardMythics = 0;
			existingValue.Decks = null;
			existingValue.DecksV2 = null;
			existingValue.DecksV3 = null;
			existingValue.DeckCards = null;
			existingValue.Boosters = null;
			existingValue.GrantedCards = null;
			existingValue.Vouchers = null;
			existingValue.NewLetters = null;
			existingValue.PrizeWallsUnlocked = null;

			// Read until we hit the end of the host data
			while(reader.Read() && (reader.TokenType != JsonToken.EndObject))
			{
				// The reader sits on a PropertyName here. Each case must end on the last token of
				// its value, so the next Read lands on a name or on EndObject.
				string propertyName = (string)reader.Value;
				switch(propertyName)
				{
					case "Source": 
					{
						// Enum.Parse matches member names ignoring case and also accepts numeric
						// strings. An unknown name throws ArgumentException, and a JSON null
						// throws ArgumentNullException.
						existingValue.Source = (InventoryChangeSource)Enum.Parse(typeof(InventoryChangeSource), reader.ReadAsString(), true); 
						break;
					}
					case "SourceId": 
					{
						existingValue.SourceId = _stringCache.Get(reader.ReadAsString()); 
						break;
					}
					case "InventoryGold": 
					{
						// Every int cast in this switch throws InvalidOperationException on a JSON
						// null value; an absent property keeps 0 instead.
						existingValue.InventoryGold = (int)reader.ReadAsInt32(); 
						break;
					}
					case "InventoryGems": 
					{
						existingValue.InventoryGems = (int)reader.ReadAsInt32(); 
						break;
					}
					case "InventoryCustomTokens":
					{
						// Every collection case reads once first, so the loader starts on the
						// value's opening token rather than on the property name.
						reader.Read();
						existingValue.InventoryCustomTokens = JsonConverterUtils.LoadStringIntDictionary(reader,_stringCache, 2);
						break;
					}
					case "ArtStyles":
					{
						reader.Read();
						// Object lists are given the serializer; string lists and string-keyed
						// dictionaries get the string cache.
						existingValue.ArtStyles = JsonConverterUtils.LoadObjectList<DTO_CosmeticArtStyleEntry>(reader, serializer, 2);
						break;
					}
					case "Avatars":
					{
						reader.Read();
						existingValue.Avatars = JsonConverterUtils.LoadStringList(reader, _stringCache, 2);
						break;
					}
					case "Sleeves":
					{
						reader.Read();
						existingValue.Sleeves = JsonConverterUtils.LoadStringList(reader, _stringCache, 2);
						break;
					}
					case "Pets":
					{
						reader.Read();
						existingValue.Pets = JsonConverterUtils.LoadStringList(reader, _stringCache, 2);
						break;
					}
					case "Titles":
					{
						reader.Read();
						existingValue.Titles = JsonConverterUtils.LoadStringList(reader, _stringCache, 2);
						break;
					}
					case "Emotes":
					{
						reader.Read();
						existingValue.Emotes = JsonConverterUtils.LoadStringList(reader, _stringCache, 2);
						break;
					}
					case "WildCardTrackUnCommons": 
					{
						existingValue.WildCardTrackUnCommons = (int)reader.ReadAsInt32(); 
						break;
					}
					case "WildCardTrackRares": 
					{
						existingValue.WildCardTrackRares = (int)reader.ReadAsInt32(); 
						break;
					}
					case "WildCardTrackMythics": 
					{
						existingValue.WildCardTrackMythics = (int)reader.ReadAsInt32(); 
						break;
					}
					case "SetMasteryProgress": 
					{
						existingValue.SetMasteryProgress = (int)reader.ReadAsInt32(); 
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
					case "Decks": 
					{
						reader.Read();
						existingValue.Decks = JsonConverterUtils.LoadObjectList<DTO_DeckSummary>(reader, serializer, 2); 
						break;
					}
					case "DecksV2": 
					{
						reader.Read();
						existingValue.DecksV2 = JsonConverterUtils.LoadObjectList<DTO_DeckSummaryV2>(reader, serializer, 2); 
						break;
					}
					case "DecksV3": 
					{
						reader.Read();
						existingValue.DecksV3 = JsonConverterUtils.LoadObjectList<DTO_DeckSummaryV3>(reader, serializer, 2); 
						break;
					}
					case "DeckCards": 
					{
						reader.Read();
						existingValue.DeckCards = JsonConverterUtils.LoadGuidObjectListDictionary<DeckCard>(reader, serializer, 2, 30); 
						break;
					}
					case "Boosters": 
					{
						reader.Read();
						existingValue.Boosters = JsonConverterUtils.LoadObjectList<BoosterStack>(reader, serializer, 2); 
						break;
					}
					case "GrantedCards": 
					{
						reader.Read();
						existingValue.GrantedCards = JsonConverterUtils.LoadObjectList<GrantedCard>(reader, serializer, 2); 
						break;
					}
					case "Vouchers": 
					{
						reader.Read();
						existingValue.Vouchers = JsonConverterUtils.LoadGuidIntDictionary(reader, 2); 
						break;
					}
					case "NewLetters": 
					{
						reader.Read();
						existingValue.NewLetters = JsonConverterUtils.LoadObjectList<Letter>(reader, serializer, 2); 
						break;
					}
					case "PrizeWallsUnlocked": 
					{
						reader.Read();
						existingValue.PrizeWallsUnlocked = JsonConverterUtils.LoadStringHashSet(reader, _stringCache, 2); 
						break;
					}
					default:
					{
						// The unknown property's value is skipped, so the next pass reads a name.
						_logger.Critical($"{GetType().Name} parsing error, unhandled property: {propertyName}");
						// Logging comes before Skip here; either order works because propertyName
						// was read beforehand.
						reader.Skip();
						break;
					}
				}			
			}		
			// Returns the instance the serializer passed in when there was one, else the new one.
			return existingValue;
		}
		
		#endregion

		
		#region Members
		
		private readonly ILogger _logger;
		private readonly StringCache _stringCache;
		
		#endregion
	}
}
