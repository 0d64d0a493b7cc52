/*
 * Turns JSON objects into cosmetic entries, card metadata and store listings, with one read-only
 * Newtonsoft.Json converter per type. Every ReadJson works the same way: a JSON null yields null;
 * otherwise the instance the serializer passes in is reused, or a new one is made, its fields are
 * reset, and the object's properties are walked up to its closing brace. Strings pass through the
 * converter's StringCache, and enum names go through case-insensitive Enum.Parse. Arrays and
 * nested objects are handed to JsonConverterUtils or back to the serializer. Writing always
 * throws.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SelbeRel.Client.Logging;
using Vellerel.Mtga.Utils;
using SelbeRel.Enums.Cosmetic;
using SelbeRel.Models.Network;
using Vellerel.Models;
using Vellerel.Unification.Models.Mercantile;
using Vellerel.Unification.Models.Event;
using AcquisitionFlags = SelbeRel.Enums.Cosmetic.AcquisitionFlags;
using CosmeticsClient = Vellerel.Models.CosmeticsClient;
using CosmeticType = Vellerel.Models.CosmeticType;
using EmotePage = Vellerel.Models.EmotePage;
using EmoteFlipType = Vellerel.Models.EmoteFlipType;

namespace Vellerel.Unification.Models.JsonConverters
{
    /// <summary>
    /// Reads a pet cosmetic, storing Id, Name, Variant and the parsed acquisition flags; the Type
    /// and AcquisitionFlagsInternal keys are accepted, but their values are dropped.
    /// </summary>
    public class CosmeticPetEntryJsonConverter : JsonConverter<CosmeticPetEntry>
    {
        /// <summary>
        /// Receives a Critical entry for each unrecognised key; it is never null after
        /// construction.
        /// </summary>
        private readonly ILogger _logger;
        /// <summary>
        /// Every string read by this converter is passed through this cache before it is stored on
        /// the entry.
        /// </summary>
        private readonly StringCache _stringCache;
        
        public CosmeticPetEntryJsonConverter(ILogger logger, StringCache stringCache)
        {        
            // A null logger becomes a NullLogger, so the logging call in ReadJson needs no null
            // check.
            _logger = logger ?? new NullLogger();
            // A null cache is replaced by a new StringCache that belongs to this converter alone
            // and is not shared with any other converter.
            _stringCache = stringCache ?? new StringCache();
        }
        
        /// <summary>
        /// False tells the serializer not to call WriteJson, so serialising a pet entry falls back
        /// to default handling instead of reaching the throw below.
        /// </summary>
        public override bool CanWrite => false;
        
        public override void WriteJson(JsonWriter writer, CosmeticPetEntry value, JsonSerializer serializer)
        {
            // Reached only when WriteJson is called directly, because CanWrite keeps the
            // serializer from calling it.
            throw new NotSupportedException();
        }
        
        public override CosmeticPetEntry ReadJson(JsonReader reader, Type objectType, CosmeticPetEntry existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            // On entry the reader sits on the value's first token; a JSON null yields null rather
            // than an empty entry.
            if (reader.TokenType == JsonToken.Null) 
                return null;
            // The serializer may pass an existing instance to populate, and reusing it keeps the
            // caller's reference. The resets below stop keys that are absent from this JSON from
            // carrying old values over. Missing strings become empty, not null.
            if (existingValue == null) existingValue = new CosmeticPetEntry();
            existingValue.Id = string.Empty;
            existingValue.Name = string.Empty;
            existingValue.Variant = string.Empty;
            existingValue.AcquisitionFlags = AcquisitionFlags.None;
            
            // Each pass first reads a property name. The loop ends on the object's closing brace,
            // or when the input runs out first, in which case the partly filled entry is returned.
            while (reader.Read() && reader.TokenType != JsonToken.EndObject)
            {
                // Inside the loop the current token is a property name, so Value holds the key
                // text. A key is handled only if it matches a case label exactly, letter case
                // included.
                var currentPropertyName = (string)reader.Value;
                switch (currentPropertyName)
                {
                    case "Id":
                        // ReadAsString moves onto the value and returns its text; a JSON null
                        // gives null, which is then passed to the cache.
                        existingValue.Id = _stringCache.Get(reader.ReadAsString());
                        break;
                        
                    case "Name":
                        existingValue.Name = _stringCache.Get(reader.ReadAsString());
                        break;
                        
                    case "Variant":
                        existingValue.Variant = _stringCache.Get(reader.ReadAsString());
                        break;
                        
                    case "AcquisitionFlags":
                        // Enum.Parse ignores letter case and also accepts a numeric string or
                        // comma-separated names. An unknown name, or the null that a JSON null
                        // produces, throws and aborts the whole read.
                        existingValue.AcquisitionFlags = (AcquisitionFlags)Enum.Parse(typeof(AcquisitionFlags), reader.ReadAsString(), true);
                        break;
                        
                    case "Type":
                    case "AcquisitionFlagsInternal":
                        // A single Read steps onto the discarded value. That is enough for a
                        // scalar, after which the loop's next Read lands on the following key.
                        reader.Read();
                        break;
                        
                    default:
                        // The unknown key is logged at Critical level and its value skipped, and
                        // parsing continues with the next property.
                        _logger.Critical($"{GetType().Name} parsing error, unhandled property: {currentPropertyName}");
                        // Skip, called on a property name, consumes the whole value including any
                        // nested object or array, leaving the reader ready for the next key.
                        reader.Skip();
                        break;
                }
            }
            
            // On return the reader rests on the object's EndObject token, where the serializer
            // expects a converter to finish.
            return existingValue;
        }
    }
    /// <summary>
    /// Reads a title cosmetic. Only Id and AcquisitionFlags are reset before parsing; InternalName
    /// and LocKey are assigned only when their keys appear in the JSON.
    /// </summary>
    public class CosmeticTitleEntryJsonConverter : JsonConverter<CosmeticTitleEntry>
    {
        private readonly ILogger _logger;
        private readonly StringCache _stringCache;
        
        /// <summary>
        /// Applies the same null fallbacks as the pet converter: a NullLogger and a private
        /// StringCache.
        /// </summary>
        public CosmeticTitleEntryJsonConverter(ILogger logger, StringCache stringCache)
        {        
            _logger = logger ?? new NullLogger();
            _stringCache = stringCache ?? new StringCache();
        }
        
        public override bool CanWrite => false;
        
        public override void WriteJson(JsonWriter writer, CosmeticTitleEntry value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
        
        public override CosmeticTitleEntry ReadJson(JsonReader reader, Type objectType, CosmeticTitleEntry existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            // A JSON null returns null without touching existingValue.
            if (reader.TokenType == JsonToken.Null) 
                return null;
            if (existingValue == null) existingValue = new CosmeticTitleEntry();
            existingValue.Id = string.Empty;
            existingValue.AcquisitionFlags = AcquisitionFlags.None;
            
            // Keys may appear in any order. A repeated key overwrites the earlier value, so the
            // last occurrence wins.
            while (reader.Read() && reader.TokenType != JsonToken.EndObject)
            {
                var currentPropertyName = (string)reader.Value;
                switch (currentPropertyName)
                {
                    case "Id":
                        existingValue.Id = _stringCache.Get(reader.ReadAsString());
                        break;
                        
                    case "AcquisitionFlags":
                        existingValue.AcquisitionFlags = (AcquisitionFlags)Enum.Parse(typeof(AcquisitionFlags), reader.ReadAsString(), true);
                        break;
                        
                    case "InternalName":
                        existingValue.InternalName = _stringCache.Get(reader.ReadAsString());
                        break;
                        
                    case "LocKey":
                        existingValue.LocKey = _stringCache.Get(reader.ReadAsString());
                        break;
                        
                    case "Type":
                    case "AcquisitionFlagsInternal":
                        reader.Read();
                        break;
                        
                    default:
                        // The message uses the runtime type name, so a subclass of this converter
                        // would report under its own name.
                        _logger.Critical($"{GetType().Name} parsing error, unhandled property: {currentPropertyName}");
                        reader.Skip();
                        break;
                }
            }
            
            return existingValue;
        }
    }
    /// <summary>
    /// Reads an avatar cosmetic with the same four keys as the sleeve converter: Id and
    /// AcquisitionFlags are stored, and Type and AcquisitionFlagsInternal are read past.
    /// </summary>
    public class CosmeticsAvatarEntryJsonConverter : JsonConverter<CosmeticsAvatarEntry>
    {
        private readonly ILogger _logger;
        private readonly StringCache _stringCache;
        
        public CosmeticsAvatarEntryJsonConverter(ILogger logger, StringCache stringCache)
        {        
            _logger = logger ?? new NullLogger();
            _stringCache = stringCache ?? new StringCache();
        }
        
        public override bool CanWrite => false;
        
        public override void WriteJson(JsonWriter writer, CosmeticsAvatarEntry value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
        
        public override CosmeticsAvatarEntry ReadJson(JsonReader reader, Type objectType, CosmeticsAvatarEntry existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) 
                return null;
            // Because of these resets, an empty JSON object {} read into a reused avatar entry
            // comes back with Id empty and flags None.
            if (existingValue == null) existingValue = new CosmeticsAvatarEntry();
            existingValue.Id = string.Empty;
            existingValue.AcquisitionFlags = AcquisitionFlags.None;
            
            while (reader.Read() && reader.TokenType != JsonToken.EndObject)
            {
                var currentPropertyName = (string)reader.Value;
                switch (currentPropertyName)
                {
                    case "Id":
                        // Example: {"Id":"X","AcquisitionFlags":"none"} sets Id to the cached "X"
                        // and the flags to None, since the enum parse ignores case.
                        existingValue.Id = _stringCache.Get(reader.ReadAsString());
                        break;
                        
                    case "AcquisitionFlags":
                        existingValue.AcquisitionFlags = (AcquisitionFlags)Enum.Parse(typeof(AcquisitionFlags), reader.ReadAsString(), true);
                        break;
                        
                    case "Type":
                    case "AcquisitionFlagsInternal":
                        // Both keys are expected to hold scalars. If one held an object or array,
                        // this single Read would leave the reader inside it, and the next pass
                        // would take inner tokens for keys.
                        reader.Read();
                        break;
                        
                    default:
                        _logger.Critical($"{GetType().Name} parsing error, unhandled property: {currentPropertyName}");
                        reader.Skip();
                        break;
                }
            }
            
            return existingValue;
        }
    }
    /// <summary>
    /// Reads the top-level cosmetics collection: six optional arrays whose elements are each
    /// deserialised through the serializer.
    /// </summary>
    public class CosmeticsClientJsonConverter : JsonConverter<CosmeticsClient>
    {
        private readonly ILogger _logger;
        private readonly StringCache _stringCache;
        
        public CosmeticsClientJsonConverter(ILogger logger, StringCache stringCache)
        {        
            _logger = logger ?? new NullLogger();
            _stringCache = stringCache ?? new StringCache();
        }
        
        public override bool CanWrite => false;
        
        public override void WriteJson(JsonWriter writer, CosmeticsClient value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
        
        public override CosmeticsClient ReadJson(JsonReader reader, Type objectType, CosmeticsClient existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) 
                return null;
            if (existingValue == null) existingValue = new CosmeticsClient();
            // Each list starts as null, so a key missing from the JSON leaves a null list, not an
            // empty one.
            existingValue.ArtStyles = null;
            existingValue.Avatars = null;
            existingValue.Pets = null;
            existingValue.Titles = null;
            existingValue.Sleeves = null;
            existingValue.Emotes = null;
            
            while (reader.Read() && reader.TokenType != JsonToken.EndObject)
            {
                var currentPropertyName = (string)reader.Value;
                switch (currentPropertyName)
                {
                    case "ArtStyles":
                        // This Read moves from the key onto the array's opening bracket, or onto a
                        // null, which is the position LoadObjectList receives. The loop's next
                        // Read relies on the reader being left on the value's last token.
                        reader.Read();
                        // Elements are read through the serializer, so each one is handled by
                        // whatever the serializer has configured for that element type.
                        existingValue.ArtStyles = JsonConverterUtils.LoadObjectList<DTO_CosmeticArtStyleEntry>(reader, serializer, 10);
                        break;
                        
                    case "Avatars":
                        reader.Read();
                        existingValue.Avatars = JsonConverterUtils.LoadObjectList<CosmeticsAvatarEntry>(reader, serializer, 10);
                        break;
                        
                    case "Pets":
                        reader.Read();
                        existingValue.Pets = JsonConverterUtils.LoadObjectList<CosmeticPetEntry>(reader, serializer, 10);
                        break;
                        
                    case "Titles":
                        reader.Read();
                        existingValue.Titles = JsonConverterUtils.LoadObjectList<CosmeticTitleEntry>(reader, serializer, 10);
                        break;
                        
                    case "Sleeves":
                        reader.Read();
                        existingValue.Sleeves = JsonConverterUtils.LoadObjectList<CosmeticsSleeveEntry>(reader, serializer, 10);
                        break;
                        
                    case "Emotes":
                        reader.Read();
                        existingValue.Emotes = JsonConverterUtils.LoadObjectList<CosmeticEmoteEntry>(reader, serializer, 10);
                        break;
                        
                    default:
                        // This collection has no ignored keys, so any key outside these six is
                        // logged.
                        _logger.Critical($"{GetType().Name} parsing error, unhandled property: {currentPropertyName}");
                        reader.Skip();
                        break;
                }
            }
            
            return existingValue;
        }
    }
    /// <summary>
    /// Reads a sleeve cosmetic, handling the same keys as the avatar converter.
    /// </summary>
    public class CosmeticsSleeveEntryJsonConverter : JsonConverter<CosmeticsSleeveEntry>
    {
        private readonly ILogger _logger;
        private readonly StringCache _stringCache;
        
        public CosmeticsSleeveEntryJsonConverter(ILogger logger, StringCache stringCache)
        {        
            _logger = logger ?? new NullLogger();
            _stringCache = stringCache ?? new StringCache();
        }
        
        public override bool CanWrite => false;
        
        public override void WriteJson(JsonWriter writer, CosmeticsSleeveEntry value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
        
        public override CosmeticsSleeveEntry ReadJson(JsonReader reader, Type objectType, CosmeticsSleeveEntry existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) 
                return null;
            if (existingValue == null) existingValue = new CosmeticsSleeveEntry();
            existingValue.Id = string.Empty;
            existingValue.AcquisitionFlags = AcquisitionFlags.None;
            
            while (reader.Read() && reader.TokenType != JsonToken.EndObject)
            {
                var currentPropertyName = (string)reader.Value;
                switch (currentPropertyName)
                {
                    case "Id":
                        existingValue.Id = _stringCache.Get(reader.ReadAsString());
                        break;
                        
                    case "AcquisitionFlags":
                        // ReadAsString returns a JSON number as its text, and Enum.Parse accepts
                        // numeric strings, so a value of 0 gives the flags enum's zero value.
                        existingValue.AcquisitionFlags = (AcquisitionFlags)Enum.Parse(typeof(AcquisitionFlags), reader.ReadAsString(), true);
                        break;
                        
                    case "Type":
                    case "AcquisitionFlagsInternal":
                        reader.Read();
                        break;
                        
                    default:
                        _logger.Critical($"{GetType().Name} parsing error, unhandled property: {currentPropertyName}");
                        reader.Skip();
                        break;
                }
            }
            
            return existingValue;
        }
    }
    /// <summary>
    /// Reads card metadata: two integer lists and one string list, each left null when its key is
    /// absent.
    /// </summary>
    public class DTO_CardMetadataInfoJsonConverter : JsonConverter<DTO_CardMetadataInfo>
    {
        private readonly ILogger _logger;
        private readonly StringCache _stringCache;
        
        public DTO_CardMetadataInfoJsonConverter(ILogger logger, StringCache stringCache)
        {        
            _logger = logger ?? new NullLogger();
            _stringCache = stringCache ?? new StringCache();
        }
        
        public override bool CanWrite => false;
        
        public override void WriteJson(JsonWriter writer, DTO_CardMetadataInfo value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
        
        public override DTO_CardMetadataInfo ReadJson(JsonReader reader, Type objectType, DTO_CardMetadataInfo existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) 
                return null;
            if (existingValue == null) existingValue = new DTO_CardMetadataInfo();
            existingValue.NonCraftableCardList = null;
            existingValue.NonCollectibleCardList = null;
            existingValue.UnreleasedSets = null;
            
            while (reader.Read() && reader.TokenType != JsonToken.EndObject)
            {
                var currentPropertyName = (string)reader.Value;
                switch (currentPropertyName)
                {
                    case "NonCraftableCardList":
                        reader.Read();
                        // LoadIntList is given the reader positioned on the array start by the
                        // Read above; the serializer is not passed in, so no serializer converter
                        // is involved for these numbers.
                        existingValue.NonCraftableCardList = JsonConverterUtils.LoadIntList(reader, 100);
                        break;
                        
                    case "NonCollectibleCardList":
                        reader.Read();
                        existingValue.NonCollectibleCardList = JsonConverterUtils.LoadIntList(reader, 100);
                        break;
                        
                    case "UnreleasedSets":
                        reader.Read();
                        // The set names are handed this converter's StringCache, as single string
                        // values are elsewhere.
                        existingValue.UnreleasedSets = JsonConverterUtils.LoadStringList(reader, _stringCache, 10);
                        break;
                        
                    default:
                        _logger.Critical($"{GetType().Name} parsing error, unhandled property: {currentPropertyName}");
                        reader.Skip();
                        break;
                }
            }
            
            return existingValue;
        }
    }
    /// <summary>
    /// Reads one store listing: its time window, purchase options, remaining limit, placement, tags
    /// and nested localisation, bundle, preorder and prize-wall blocks, which are deserialised by
    /// the serializer.
    /// </summary>
    public class DTO_ClientListingV3JsonConverter : JsonConverter<DTO_ClientListingV3>
    {
        private readonly ILogger _logger;
        private readonly StringCache _stringCache;
        
        public DTO_ClientListingV3JsonConverter(ILogger logger, StringCache stringCache)
        {        
            _logger = logger ?? new NullLogger();
            _stringCache = stringCache ?? new StringCache();
        }
        
        public override bool CanWrite => false;
        
        public override void WriteJson(JsonWriter writer, DTO_ClientListingV3 value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
        
        public override DTO_ClientListingV3 ReadJson(JsonReader reader, Type objectType, DTO_ClientListingV3 existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) 
                return null;
            // Numbers and enums reset to zero or their default and reference fields to null, so an
            // empty object yields a listing with no Id, a zero limit, and start and end times of
            // DateTime.MinValue.
            if (existingValue == null) existingValue = new DTO_ClientListingV3();
            existingValue.Id = null;
            existingValue.PurchaseOptions = null;
            existingValue.StartTime = default;
            existingValue.EndTime = default;
            existingValue.PurchaseOptions = null;
            // default here is the enum's zero value, whether or not a named member carries it.
            existingValue.BundleStrategy = default;
            existingValue.LimitRemaining = 0;
            existingValue.SKUs = null;
            existingValue.ProductTags = null;
            // An absent StoreSection reads as None.
            existingValue.StoreSection = EStoreSection.None;
            existingValue.StoreSubSection = null;
            existingValue.SortIndex = 0;
            existingValue.FeaturedIndex = 0;
            existingValue.StoreTags = null;
            existingValue.PrefabIdentifier = null;
            existingValue.LocKey = null;
            existingValue.LocData = null;
            existingValue.BundleData = null;
            existingValue.PreorderData = null;
            existingValue.PrizeWallData = null;
            
            while (reader.Read() && reader.TokenType != JsonToken.EndObject)
            {
                var currentPropertyName = (string)reader.Value;
                switch (currentPropertyName)
                {
                    case "Id":
                        existingValue.Id = _stringCache.Get(reader.ReadAsString());
                        break;
                        
                    case "PurchasingId":
                        existingValue.PurchasingId = _stringCache.Get(reader.ReadAsString());
                        break;
                        
                    case "StartTime":
                        // Parsing uses the invariant culture and converts to UTC. A text with a
                        // +02:00 offset is moved back two hours and marked Utc, while one with no
                        // zone is kept as written. A null or malformed string throws.
                        existingValue.StartTime = DateTime.Parse(reader.ReadAsString(), System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AdjustToUniversal);
                        break;
                        
                    case "EndTime":
                        // EndTime follows the same rules as StartTime, so when both strings carry
                        // zones the two times are on one UTC scale.
                        existingValue.EndTime = DateTime.Parse(reader.ReadAsString(), System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AdjustToUniversal);
                        break;
                        
                    case "PurchaseOptions":
                        reader.Read();
                        // After the Read above moves onto the array, purchase options are read
                        // element by element through the serializer.
                        existingValue.PurchaseOptions = JsonConverterUtils.LoadObjectList<PurchaseOption>(reader, serializer, 10);
                        break;
                        
                    case "BundleStrategy":
                        existingValue.BundleStrategy = (EBundleStrategy)Enum.Parse(typeof(EBundleStrategy), reader.ReadAsString(), true);
                        break;
                        
                    case "LimitRemaining":
                        // ReadAsInt32 accepts a JSON integer or a numeric string. .Value throws
                        // InvalidOperationException when the value is JSON null, which ends the
                        // read.
                        existingValue.LimitRemaining = reader.ReadAsInt32().Value;
                        break;
                        
                    case "SKUs":
                        reader.Read();
                        existingValue.SKUs = JsonConverterUtils.LoadStringList(reader, _stringCache, 10);
                        break;
                        
                    case "ProductTags":
                        reader.Read();
                        // Product tags are passed to LoadEnumList with the enum as its type
                        // argument, so the helper decides how tag names are matched.
                        existingValue.ProductTags = JsonConverterUtils.LoadEnumList<EProductTag>(reader, 10);
                        break;
                        
                    case "StoreSection":
                        // An unrecognised section name throws here; it does not fall back to None.
                        existingValue.StoreSection = (EStoreSection)Enum.Parse(typeof(EStoreSection), reader.ReadAsString(), true);
                        break;
                        
                    case "StoreSubSection":
                        existingValue.StoreSubSection = _stringCache.Get(reader.ReadAsString());
                        break;
                        
                    case "SortIndex":
                        // Sort and featured indices follow the same rules as LimitRemaining: a
                        // missing key leaves 0, and a JSON null throws.
                        existingValue.SortIndex = reader.ReadAsInt32().Value;
                        break;
                        
                    case "FeaturedIndex":
                        existingValue.FeaturedIndex = reader.ReadAsInt32().Value;
                        break;
                        
                    case "StoreTags":
                        reader.Read();
                        // Store tags are whole objects, read element by element like the purchase
                        // options.
                        existingValue.StoreTags = JsonConverterUtils.LoadObjectList<ClientStoreTag>(reader, serializer, 10);
                        break;
                        
                    case "PrefabIdentifier":
                        existingValue.PrefabIdentifier = _stringCache.Get(reader.ReadAsString());
                        break;
                        
                    case "LocKey":
                        existingValue.LocKey = _stringCache.Get(reader.ReadAsString());
                        break;
                        
                    case "LocData":
                        reader.Read();
                        // For each nested block, the Read moves onto the block's first token, and
                        // Deserialize reads the whole value and leaves the reader on its last
                        // token, so the loop resumes at the next key. A JSON null yields null.
                        existingValue.LocData = serializer.Deserialize<ClientLocData>(reader);
                        break;
                        
                    case "BundleData":
                        reader.Read();
                        existingValue.BundleData = serializer.Deserialize<ClientBundleData>(reader);
                        break;
                        
                    case "PreorderData":
                        reader.Read();
                        existingValue.PreorderData = serializer.Deserialize<ClientPreorderData>(reader);
                        break;
                        
                    case "PrizeWallData":
                        reader.Read();
                        existingValue.PrizeWallData = serializer.Deserialize<ClientPrizeWallData>(reader);
                        break;
                        
                    default:
                        _logger.Critical($"{GetType().Name} parsing error, unhandled property: {currentPropertyName}");
                        reader.Skip();
                        break;
                }
            }
            
            return existingValue;
        }
    }
    /// <summary>
    /// Reads an art-style cosmetic, for which the cosmetic kind arrives in the JSON as a Type key
    /// and is stored.
    /// </summary>
    public class DTO_CosmeticArtStyleEntryJsonConverter : JsonConverter<DTO_CosmeticArtStyleEntry>
    {
        private readonly ILogger _logger;
        private readonly StringCache _stringCache;
        
        public DTO_CosmeticArtStyleEntryJsonConverter(ILogger logger, StringCache stringCache)
        {        
            _logger = logger ?? new NullLogger();
            _stringCache = stringCache ?? new StringCache();
        }
        
        public override bool CanWrite => false;
        
        public override void WriteJson(JsonWriter writer, DTO_CosmeticArtStyleEntry value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
        
        public override DTO_CosmeticArtStyleEntry ReadJson(JsonReader reader, Type objectType, DTO_CosmeticArtStyleEntry existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) 
                return null;
            if (existingValue == null) existingValue = new DTO_CosmeticArtStyleEntry();
            // Avatar is the value Type keeps when the JSON has no Type key.
            existingValue.Type = CosmeticType.Avatar;
            existingValue.Id = null;
            existingValue.ArtId = 0;
            existingValue.Variant = null;
            existingValue.ExplicitGrpIds = null;
            
            while (reader.Read() && reader.TokenType != JsonToken.EndObject)
            {
                var currentPropertyName = (string)reader.Value;
                switch (currentPropertyName)
                {
                    case "Type":
                        // Unlike the entry converters above, this converter parses and stores
                        // Type; a name that is not a CosmeticType member throws.
                        existingValue.Type = (CosmeticType)Enum.Parse(typeof(CosmeticType), reader.ReadAsString(), true);
                        break;
                        
                    case "Id":
                        existingValue.Id = _stringCache.Get(reader.ReadAsString());
                        break;
                        
                    case "ArtId":
                        // The number is read through ReadAsInt32 before the cast to uint, so it
                        // has to be readable as an Int32; a JSON null makes .Value throw.
                        existingValue.ArtId = (uint)reader.ReadAsInt32().Value;
                        break;
                        
                    case "Variant":
                        existingValue.Variant = _stringCache.Get(reader.ReadAsString());
                        break;
                        
                    case "ExplicitGrpIds":
                        reader.Read();
                        // The Read places the reader on the array start for LoadUIntList; when the
                        // key is absent, the list stays null from the reset above.
                        existingValue.ExplicitGrpIds = JsonConverterUtils.LoadUIntList(reader, 1);
                        break;
                        
                    case "AcquisitionFlags":
                        // This uses Vellerel.Models.AcquisitionFlags, a different enum from the
                        // one aliased at the top of the file, so it is fully qualified. It is not
                        // reset above, so a reused instance keeps its earlier flags when the key
                        // is missing.
                        existingValue.AcquisitionFlags = (Vellerel.Models.AcquisitionFlags)Enum.Parse(typeof(Vellerel.Models.AcquisitionFlags), reader.ReadAsString(), true);
                        break;
                        
                    default:
                        _logger.Critical($"{GetType().Name} parsing error, unhandled property: {currentPropertyName}");
                        reader.Skip();
                        break;
                }
            }
            
            return existingValue;
        }
    }
    /// <summary>
    /// Reads an emote cosmetic, including its kind, page, flip behaviour and optional category and
    /// treatment strings.
    /// </summary>
    public class DTO_CosmeticEmoteEntryJsonConverter : JsonConverter<DTO_CosmeticEmoteEntry>
    {
        private readonly ILogger _logger;
        private readonly StringCache _stringCache;
        
        public DTO_CosmeticEmoteEntryJsonConverter(ILogger logger, StringCache stringCache)
        {        
            _logger = logger ?? new NullLogger();
            _stringCache = stringCache ?? new StringCache();
        }
        
        public override bool CanWrite => false;
        
        public override void WriteJson(JsonWriter writer, DTO_CosmeticEmoteEntry value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
        
        public override DTO_CosmeticEmoteEntry ReadJson(JsonReader reader, Type objectType, DTO_CosmeticEmoteEntry existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) 
                return null;
            if (existingValue == null) existingValue = new DTO_CosmeticEmoteEntry();
            existingValue.Id = null;
            // Type starts as Avatar and FlipType as None, so an emote without those keys reads as
            // an Avatar with no flip; Page takes its enum's zero value.
            existingValue.Type = CosmeticType.Avatar;
            existingValue.Page = default;
            existingValue.FlipType = EmoteFlipType.None;
            existingValue.Category = null;
            existingValue.Treatment = null;
            
            while (reader.Read() && reader.TokenType != JsonToken.EndObject)
            {
                var currentPropertyName = (string)reader.Value;
                switch (currentPropertyName)
                {
                    case "Id":
                        existingValue.Id = _stringCache.Get(reader.ReadAsString());
                        break;
                        
                    case "Type":
                        existingValue.Type = (CosmeticType)Enum.Parse(typeof(CosmeticType), reader.ReadAsString(), true);
                        break;
                        
                    case "Page":
                        // Page and FlipType resolve to the Vellerel.Models enums through the
                        // aliases at the top of the file.
                        existingValue.Page = (EmotePage)Enum.Parse(typeof(EmotePage), reader.ReadAsString(), true);
                        break;
                        
                    case "FlipType":
                        existingValue.FlipType = (EmoteFlipType)Enum.Parse(typeof(EmoteFlipType), reader.ReadAsString(), true);
                        break;
                        
                    case "Category":
                        // Category and Treatment stay null when absent, unlike the pet converter,
                        // which resets its strings to empty.
                        existingValue.Category = _stringCache.Get(reader.ReadAsString());
                        break;
                        
                    case "Treatment":
                        existingValue.Treatment = _stringCache.Get(reader.ReadAsString());
                        break;
                        
                    case "AcquisitionFlags":
                        // Uses the Vellerel.Models flags enum, like the art style converter. It is
                        // not included in the resets above.
                        existingValue.AcquisitionFlags = (Vellerel.Models.AcquisitionFlags)Enum.Parse(typeof(Vellerel.Models.AcquisitionFlags), reader.ReadAsString(), true);
                        break;
                        
                    default:
                        _logger.Critical($"{GetType().Name} parsing error, unhandled property: {currentPropertyName}");
                        reader.Skip();
                        break;
                }
            }
            
            return existingValue;
        }
    }
}
