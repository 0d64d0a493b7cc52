/*
 * Read-only Json.NET converters for client model types that parse each JSON object by hand, one
 * token at a time. Each ReadJson returns null for a JSON null. Otherwise it reuses the instance
 * Json.NET passes in, or creates one, resets its fields, and reads property names until the
 * closing brace. Scalar values are read with the reader's typed ReadAs methods, and string values
 * go through a StringCache. Nested objects and collections go either to JsonConverterUtils loaders
 * or back to the serializer, so any converter the serializer holds for a nested type also runs.
 * Unrecognised properties are logged at critical level and skipped, and writing is not supported.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;
using SelbeRel.Client.Logging;
using SelbeRel.Enums.Cosmetic;
using SelbeRel.Enums.Treasure;
using SelbeRel.Enums.UILayout;
using SelbeRel.Models.Network;
using Vellerel.Mtga.Utils;
using Vellerel.Unification.Models.Graph;
using Vellerel.Unification.Models.Mercantile;
using Vellerel.Unification.Models.Player;
using Vellerel.Unification.Models.Rewards;
using MatchType=SelbeRel.Enums.Event.MatchType;
using ClientPeriodicRewards=Vellerel.Unification.Models.Rewards.ClientPeriodicRewards;
using ClientChestDescription=Vellerel.Unification.Models.Player.ClientChestDescription;
using ObjectiveBubbleDeepLinkType=Vellerel.Unification.Models.Graph.ObjectiveBubbleDeepLinkType;
using ClientMatchInfoV4=SelbeRel.Models.Network.ClientMatchInfoV4;
using ClientMatchPlayerInfoV2=SelbeRel.Models.Network.ClientMatchPlayerInfoV2;
using KeyValuePair_String_String=SelbeRel.Models.Network.KeyValuePair_String_String;

namespace Vellerel.Unification.Models.JsonConverters
{
  /// <summary>
  /// Builds a ClientMatchInfoV4 from a match-info object. ClientMetadata and PlayerInfos are
  /// accepted either as a JSON object or as a JSON array.
  /// </summary>
  public class ClientMatchInfoJsonConverter : JsonConverter<ClientMatchInfoV4>
  {
    private readonly ILogger _logger;
    /// <summary>
    /// Every string property read is passed through Get on this cache. When the constructor
    /// receives null it makes a private cache, so this converter then shares no cache with the
    /// others.
    /// </summary>
    private readonly StringCache _stringCache;

    /// <summary>
    /// A null logger or cache is replaced with a fresh instance, so later calls on either field
    /// never hit null.
    /// </summary>
    public ClientMatchInfoJsonConverter(ILogger logger, StringCache stringCache)
    {
      _logger = logger ?? new NullLogger();
      _stringCache = stringCache ?? new StringCache();
    }

    /// <summary>
    /// With CanWrite false, Json.NET does not use this converter when serializing and falls back to
    /// its normal handling, so the throwing WriteJson is not reached that way.
    /// </summary>
    public override bool CanWrite => false;
    public override void WriteJson(JsonWriter writer, ClientMatchInfoV4 value, JsonSerializer serializer) => throw new NotSupportedException();

    public override ClientMatchInfoV4 ReadJson(JsonReader reader, Type objectType, ClientMatchInfoV4 existingValue, bool hasExistingValue, JsonSerializer serializer)
    {
      // Json.NET calls ReadJson with the reader on the value's first token. A JSON null therefore
      // yields null rather than an empty object.
      if (reader.TokenType == JsonToken.Null)
      {
        return null;
      }

      // A reused instance is reset so that properties missing from this JSON keep none of their
      // old values. The two Clear calls require both collections to exist already, or they throw
      // NullReferenceException.
      existingValue = existingValue ?? new ClientMatchInfoV4();
      existingValue.MatchEndpointHost = string.Empty;
      existingValue.MatchEndpointPort = 0;
      existingValue.MatchId = string.Empty;
      existingValue.McFabricId = string.Empty;
      existingValue.EventId = string.Empty;
      existingValue.Battlefield = string.Empty;
      existingValue.MatchType = default;
      existingValue.ClientMetadata.Clear();
      existingValue.PlayerInfos.Clear();

      // Each pass expects the reader on a property name. The ReadAs calls move onto the value, so
      // the next Read lands on the following name or on EndObject. If the input ends without
      // EndObject, the loop stops and returns the fields read so far.
      while (reader.Read())
      {
        if (reader.TokenType == JsonToken.EndObject)
        {
          break;
        }

        // The cast assumes the current token is a PropertyName, whose Value is the name string.
        var propertyName = (string)reader.Value;
        switch (propertyName)
        {
          case "MatchEndpointHost":
            existingValue.MatchEndpointHost = _stringCache.Get(reader.ReadAsString());
            break;
          case "MatchEndpointPort":
            // ReadAsInt32 returns null for a JSON null, so .Value then throws
            // InvalidOperationException. Numbers and numeric strings are both accepted.
            existingValue.MatchEndpointPort = reader.ReadAsInt32().Value;
            break;
          case "MatchId":
            existingValue.MatchId = _stringCache.Get(reader.ReadAsString());
            break;
          case "McFabricId":
            existingValue.McFabricId = _stringCache.Get(reader.ReadAsString());
            break;
          case "EventId":
            existingValue.EventId = _stringCache.Get(reader.ReadAsString());
            break;
          case "Battlefield":
            existingValue.Battlefield = _stringCache.Get(reader.ReadAsString());
            break;
          case "MatchType":
            // No ignoreCase argument is given, so a name that differs only in case throws
            // ArgumentException. A numeric string such as "1" is accepted as the underlying value,
            // and a null string throws ArgumentNullException.
            existingValue.MatchType = (MatchType)Enum.Parse(typeof(MatchType),reader.ReadAsString());
            break;
          case "YourSeat":
            existingValue.YourSeat = reader.ReadAsInt32().Value;
            break;
          case "ClientMetadata":
            // Read moves off the property name onto the value's first token so the branches below
            // can test its shape.
            reader.Read();
            if (reader.TokenType == JsonToken.StartObject)
            {
              // Object shape: {"k":"v"} becomes one KeyValuePair_String_String with Key "k" and
              // Value "v". A null result from the loader counts as no entries.
              var keyValueDictionary = JsonConverterUtils.LoadStringStringDictionary(reader, _stringCache, 4);
              foreach (var (key, value) in keyValueDictionary ?? Enumerable.Empty<KeyValuePair<string, string>>())
                existingValue.ClientMetadata.Add(new KeyValuePair_String_String { Key = key, Value = value });
            }
            else if (reader.TokenType == JsonToken.StartArray)
            {
              // Array shape: each element is deserialized as a KeyValuePair_String_String and
              // appended after the earlier Clear.
              existingValue.ClientMetadata.AddRange(JsonConverterUtils.LoadObjectList<KeyValuePair_String_String>(reader, serializer, 4) ?? Enumerable.Empty<KeyValuePair_String_String>());
            }
            // Any other token, such as null, leaves the list empty. The loop's next Read then
            // steps past that token.
            break;
          case "PlayerInfos":
            reader.Read();
            if (reader.TokenType == JsonToken.StartObject)
            {
              // An object-shaped value is also handed to LoadObjectList, and every item it returns
              // is appended one at a time.
              var playerInfosDictionary = JsonConverterUtils.LoadObjectList<ClientMatchPlayerInfoV2>(reader, serializer, 2);
              foreach (var value in playerInfosDictionary ?? Enumerable.Empty<ClientMatchPlayerInfoV2>())
                existingValue.PlayerInfos.Add(value);
            }
            else if (reader.TokenType == JsonToken.StartArray)
            {
              var playerInfos = JsonConverterUtils.LoadObjectList<ClientMatchPlayerInfoV2>(reader, serializer, 2);
              // A null list from the loader appends nothing.
              existingValue.PlayerInfos.AddRange(playerInfos ?? new List<ClientMatchPlayerInfoV2>());
            }
            break;
          case "MatchTypeInternal":
            // The value is discarded. Read steps onto it and the loop's next Read steps past it,
            // so MatchType set from the "MatchType" property is left untouched. This consumes one
            // token, so it suits a scalar value.
            reader.Read();
            break;
          default:
            // The log names the concrete converter type, but parsing carries on.
            _logger.Critical($"{GetType().Name} parsing error, unhandled property: {propertyName}");
            // Skip from a PropertyName consumes the whole value, including any nested object or
            // array, so the loop resumes at the next property.
            reader.Skip();
            break;
        }
      }
      return existingValue;
    }
  }
}

namespace Vellerel.Unification.Models.JsonConverters
{
  /// <summary>
  /// Builds a ClientObjectiveBubbleUXInfo. Its string fields are reset to null, not string.Empty,
  /// so any that are absent stay null.
  /// </summary>
  public class ClientObjectiveBubbleUXInfoJsonConverter : JsonConverter<ClientObjectiveBubbleUXInfo>
  {
    private readonly ILogger _logger;
    private readonly StringCache _stringCache;

    public ClientObjectiveBubbleUXInfoJsonConverter(ILogger logger, StringCache stringCache)
    {
      _logger = logger ?? new NullLogger();
      _stringCache = stringCache ?? new StringCache();
    }

    public override bool CanWrite => false;
    public override void WriteJson(JsonWriter writer, ClientObjectiveBubbleUXInfo value, JsonSerializer serializer) => throw new NotSupportedException();

    public override ClientObjectiveBubbleUXInfo ReadJson(JsonReader reader, Type objectType, ClientObjectiveBubbleUXInfo existingValue, bool hasExistingValue, JsonSerializer serializer)
    {
      if (reader.TokenType == JsonToken.Null)
      {
        return null;
      }

      // The numeric and boolean fields reset to 0 and false, and the enum to its default member,
      // before properties are applied.
      existingValue = existingValue ?? new ClientObjectiveBubbleUXInfo();
      existingValue.DisplayPriority = 0;
      existingValue.ForceVisibilityWhenNew = false;
      existingValue.DeepLinkType = default;
      existingValue.DeepLinkReferenceId = null;
      existingValue.PrefabReferenceId = null;
      existingValue.thumbnailImageName1 = null;
      existingValue.thumbnailImageName2 = null;
      existingValue.thumbnailImageName3 = null;
      existingValue.RadialSegmentation = false;
      existingValue.RadialThreshold = 0;
      existingValue.RewardNodeId = null;
      existingValue.PopupUXInfo = null;

      while (reader.Read())
      {
        if (reader.TokenType == JsonToken.EndObject)
        {
          break;
        }

        var propertyName = (string)reader.Value;
        switch (propertyName)
        {
          case "DisplayPriority":
            existingValue.DisplayPriority = reader.ReadAsInt32().Value;
            break;
          case "ForceVisibilityWhenNew":
            // ReadAsBoolean returns null for a JSON null, and .Value then throws
            // InvalidOperationException.
            existingValue.ForceVisibilityWhenNew = reader.ReadAsBoolean().Value;
            break;
          case "DeepLinkType":
            // Case-sensitive parse, as with MatchType. An unknown name throws ArgumentException.
            existingValue.DeepLinkType = (ObjectiveBubbleDeepLinkType)Enum.Parse(typeof(ObjectiveBubbleDeepLinkType),reader.ReadAsString());
            break;
          case "DeepLinkReferenceId":
            existingValue.DeepLinkReferenceId = _stringCache.Get(reader.ReadAsString());
            break;
          case "PrefabReferenceId":
            existingValue.PrefabReferenceId = _stringCache.Get(reader.ReadAsString());
            break;
          case "thumbnailImageName1":
            existingValue.thumbnailImageName1 = _stringCache.Get(reader.ReadAsString());
            break;
          case "thumbnailImageName2":
            existingValue.thumbnailImageName2 = _stringCache.Get(reader.ReadAsString());
            break;
          case "thumbnailImageName3":
            existingValue.thumbnailImageName3 = _stringCache.Get(reader.ReadAsString());
            break;
          case "RadialSegmentation":
            existingValue.RadialSegmentation = reader.ReadAsBoolean().Value;
            break;
          case "RadialThreshold":
            existingValue.RadialThreshold = reader.ReadAsInt32().Value;
            break;
          case "RewardNodeId":
            existingValue.RewardNodeId = _stringCache.Get(reader.ReadAsString());
            break;
          case "PopupUXInfo":
            // Read moves onto the nested value so that Deserialize starts at its first token.
            reader.Read();
            // Deserialization goes back through the serializer, so any converter it has for
            // ClientObjectivePopupUXInfo runs here. A JSON null gives null.
            existingValue.PopupUXInfo = serializer.Deserialize<ClientObjectivePopupUXInfo>(reader);
            break;
          default:
            _logger.Critical($"{GetType().Name} parsing error, unhandled property: {propertyName}");
            reader.Skip();
            break;
        }
      }
      return existingValue;
    }
  }
}

namespace Vellerel.Unification.Models.JsonConverters
{
  /// <summary>
  /// Builds ClientPeriodicRewards by writing its underscore-named fields directly; the JSON
  /// property names match those fields.
  /// </summary>
  public class ClientPeriodicRewardsJsonConverter : JsonConverter<ClientPeriodicRewards>
  {
    private readonly ILogger _logger;
    private readonly StringCache _stringCache;

    public ClientPeriodicRewardsJsonConverter(ILogger logger, StringCache stringCache)
    {
      _logger = logger ?? new NullLogger();
      _stringCache = stringCache ?? new StringCache();
    }

    public override bool CanWrite => false;
    public override void WriteJson(JsonWriter writer, ClientPeriodicRewards value, JsonSerializer serializer) => throw new NotSupportedException();

    public override ClientPeriodicRewards ReadJson(JsonReader reader, Type objectType, ClientPeriodicRewards existingValue, bool hasExistingValue, JsonSerializer serializer)
    {
      if (reader.TokenType == JsonToken.Null)
      {
        return null;
      }

      // Timestamps reset to default(DateTime) and the chest dictionaries to null, so an absent
      // dictionary stays null rather than empty.
      existingValue = existingValue ?? new ClientPeriodicRewards();
      existingValue._dailyRewardSequenceId = 0;
      existingValue._dailyRewardResetTimestamp = default;
      existingValue._weeklyRewardSequenceId = 0;
      existingValue._weeklyRewardResetTimestamp = default;
      existingValue._dailyRewardChestDescriptions = null;
      existingValue._weeklyRewardChestDescriptions = null;

      while (reader.Read())
      {
        if (reader.TokenType == JsonToken.EndObject)
        {
          break;
        }

        var propertyName = (string)reader.Value;
        switch (propertyName)
        {
          case "_dailyRewardSequenceId":
            existingValue._dailyRewardSequenceId = reader.ReadAsInt32().Value;
            break;
          case "_dailyRewardResetTimestamp":
            // Parsed with the invariant culture. AdjustToUniversal converts a value with an offset
            // to UTC, so 12:00+02:00 becomes 10:00 UTC. A string with no zone is kept as written
            // with Kind Unspecified. A null string throws ArgumentNullException.
            existingValue._dailyRewardResetTimestamp = DateTime.Parse(reader.ReadAsString(), CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
            break;
          case "_weeklyRewardSequenceId":
            existingValue._weeklyRewardSequenceId = reader.ReadAsInt32().Value;
            break;
          case "_weeklyRewardResetTimestamp":
            existingValue._weeklyRewardResetTimestamp = DateTime.Parse(reader.ReadAsString(), CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
            break;
          case "_dailyRewardChestDescriptions":
            reader.Read();
            // The dictionary is replaced, not merged. LoadIntObjectDictionary receives the
            // serializer for reading the chest description values.
            existingValue._dailyRewardChestDescriptions = JsonConverterUtils.LoadIntObjectDictionary<ClientChestDescription>(reader, serializer, 16);
            break;
          case "_weeklyRewardChestDescriptions":
            reader.Read();
            existingValue._weeklyRewardChestDescriptions = JsonConverterUtils.LoadIntObjectDictionary<ClientChestDescription>(reader, serializer, 16);
            break;
          default:
            _logger.Critical($"{GetType().Name} parsing error, unhandled property: {propertyName}");
            reader.Skip();
            break;
        }
      }
      return existingValue;
    }
  }
}

namespace Vellerel.Unification.Models.JsonConverters
{
  /// <summary>
  /// Builds ClientPreorderData with a start time, an end time and a voucher id.
  /// </summary>
  public class ClientPreorderDataJsonConverter : JsonConverter<ClientPreorderData>
  {
    private readonly ILogger _logger;
    private readonly StringCache _stringCache;

    public ClientPreorderDataJsonConverter(ILogger logger, StringCache stringCache)
    {
      _logger = logger ?? new NullLogger();
      _stringCache = stringCache ?? new StringCache();
    }

    public override bool CanWrite => false;
    public override void WriteJson(JsonWriter writer, ClientPreorderData value, JsonSerializer serializer) => throw new NotSupportedException();

    public override ClientPreorderData ReadJson(JsonReader reader, Type objectType, ClientPreorderData existingValue, bool hasExistingValue, JsonSerializer serializer)
    {
      if (reader.TokenType == JsonToken.Null)
      {
        return null;
      }

      // Both times reset to default(DateTime), so a missing bound reads as DateTime.MinValue.
      existingValue = existingValue ?? new ClientPreorderData();
      existingValue.StartTime = default;
      existingValue.EndTime = default;
      existingValue.VoucherId = null;

      while (reader.Read())
      {
        if (reader.TokenType == JsonToken.EndObject)
        {
          break;
        }

        var propertyName = (string)reader.Value;
        switch (propertyName)
        {
          case "StartTime":
            // Uses the same invariant, convert-to-UTC parse as the periodic reward timestamps.
            existingValue.StartTime = DateTime.Parse(reader.ReadAsString(), CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
            break;
          case "EndTime":
            existingValue.EndTime = DateTime.Parse(reader.ReadAsString(), CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
            break;
          case "VoucherId":
            existingValue.VoucherId = _stringCache.Get(reader.ReadAsString());
            break;
          default:
            _logger.Critical($"{GetType().Name} parsing error, unhandled property: {propertyName}");
            reader.Skip();
            break;
        }
      }
      return existingValue;
    }
  }
}

namespace Vellerel.Unification.Models.JsonConverters
{
  /// <summary>
  /// Builds ClientPrizeWallData, which has a single string property. Any other property is logged
  /// and skipped.
  /// </summary>
  public class ClientPrizeWallDataJsonConverter : JsonConverter<ClientPrizeWallData>
  {
    private readonly ILogger _logger;
    private readonly StringCache _stringCache;

    public ClientPrizeWallDataJsonConverter(ILogger logger, StringCache stringCache)
    {
      _logger = logger ?? new NullLogger();
      _stringCache = stringCache ?? new StringCache();
    }

    public override bool CanWrite => false;
    public override void WriteJson(JsonWriter writer, ClientPrizeWallData value, JsonSerializer serializer) => throw new NotSupportedException();

    public override ClientPrizeWallData ReadJson(JsonReader reader, Type objectType, ClientPrizeWallData existingValue, bool hasExistingValue, JsonSerializer serializer)
    {
      if (reader.TokenType == JsonToken.Null)
      {
        return null;
      }

      existingValue = existingValue ?? new ClientPrizeWallData();
      // Reset to null so a reused instance does not keep a previous id.
      existingValue.AssociatedPrizeWallId = null;

      while (reader.Read())
      {
        if (reader.TokenType == JsonToken.EndObject)
        {
          break;
        }

        var propertyName = (string)reader.Value;
        switch (propertyName)
        {
          case "AssociatedPrizeWallId":
            existingValue.AssociatedPrizeWallId = _stringCache.Get(reader.ReadAsString());
            break;
          default:
            _logger.Critical($"{GetType().Name} parsing error, unhandled property: {propertyName}");
            reader.Skip();
            break;
        }
      }
      return existingValue;
    }
  }
}

namespace Vellerel.Unification.Models.JsonConverters
{
  /// <summary>
  /// Builds a ClientSKU from three integer counts and a nested treasure item.
  /// </summary>
  public class ClientSKUJsonConverter : JsonConverter<ClientSKU>
  {
    private readonly ILogger _logger;
    private readonly StringCache _stringCache;

    public ClientSKUJsonConverter(ILogger logger, StringCache stringCache)
    {
      _logger = logger ?? new NullLogger();
      _stringCache = stringCache ?? new StringCache();
    }

    public override bool CanWrite => false;
    public override void WriteJson(JsonWriter writer, ClientSKU value, JsonSerializer serializer) => throw new NotSupportedException();

    public override ClientSKU ReadJson(JsonReader reader, Type objectType, ClientSKU existingValue, bool hasExistingValue, JsonSerializer serializer)
    {
      if (reader.TokenType == JsonToken.Null)
      {
        return null;
      }

      existingValue = existingValue ?? new ClientSKU();
      // All counts reset to 0, so a missing limit reads as zero.
      existingValue.EconomicValue = 0;
      existingValue.LimitRemaining = 0;
      existingValue.MaxLimit = 0;
      existingValue.TreasureItem = null;

      while (reader.Read())
      {
        if (reader.TokenType == JsonToken.EndObject)
        {
          break;
        }

        var propertyName = (string)reader.Value;
        switch (propertyName)
        {
          case "EconomicValue":
            existingValue.EconomicValue = reader.ReadAsInt32().Value;
            break;
          case "LimitRemaining":
            existingValue.LimitRemaining = reader.ReadAsInt32().Value;
            break;
          case "MaxLimit":
            existingValue.MaxLimit = reader.ReadAsInt32().Value;
            break;
          case "TreasureItem":
            reader.Read();
            // The nested item is read through the serializer, so any converter it has for
            // ClientTreasureItem applies. A JSON null leaves TreasureItem null.
            existingValue.TreasureItem = serializer.Deserialize<ClientTreasureItem>(reader);
            break;
          default:
            _logger.Critical($"{GetType().Name} parsing error, unhandled property: {propertyName}");
            reader.Skip();
            break;
        }
      }
      return existingValue;
    }
  }
}

namespace Vellerel.Unification.Models.JsonConverters
{
  /// <summary>
  /// Builds a ClientStoreTag from its two string properties, Tag and Payload.
  /// </summary>
  public class ClientStoreTagJsonConverter : JsonConverter<ClientStoreTag>
  {
    private readonly ILogger _logger;
    private readonly StringCache _stringCache;

    public ClientStoreTagJsonConverter(ILogger logger, StringCache stringCache)
    {
      _logger = logger ?? new NullLogger();
      _stringCache = stringCache ?? new StringCache();
    }

    public override bool CanWrite => false;
    public override void WriteJson(JsonWriter writer, ClientStoreTag value, JsonSerializer serializer) => throw new NotSupportedException();

    public override ClientStoreTag ReadJson(JsonReader reader, Type objectType, ClientStoreTag existingValue, bool hasExistingValue, JsonSerializer serializer)
    {
      if (reader.TokenType == JsonToken.Null)
      {
        return null;
      }

      existingValue = existingValue ?? new ClientStoreTag();
      existingValue.Tag = null;
      existingValue.Payload = null;

      while (reader.Read())
      {
        if (reader.TokenType == JsonToken.EndObject)
        {
          break;
        }

        var propertyName = (string)reader.Value;
        switch (propertyName)
        {
          case "Tag":
            existingValue.Tag = _stringCache.Get(reader.ReadAsString());
            break;
          case "Payload":
            existingValue.Payload = _stringCache.Get(reader.ReadAsString());
            break;
          default:
            _logger.Critical($"{GetType().Name} parsing error, unhandled property: {propertyName}");
            reader.Skip();
            break;
        }
      }
      return existingValue;
    }
  }
}

namespace Vellerel.Unification.Models.JsonConverters
{
  /// <summary>
  /// Builds a ClientTreasureItem whose Contents can themselves hold treasure items, nested to any
  /// depth.
  /// </summary>
  public class ClientTreasureItemJsonConverter : JsonConverter<ClientTreasureItem>
  {
    private readonly ILogger _logger;
    private readonly StringCache _stringCache;

    public ClientTreasureItemJsonConverter(ILogger logger, StringCache stringCache)
    {
      _logger = logger ?? new NullLogger();
      _stringCache = stringCache ?? new StringCache();
    }

    public override bool CanWrite => false;
    public override void WriteJson(JsonWriter writer, ClientTreasureItem value, JsonSerializer serializer) => throw new NotSupportedException();

    public override ClientTreasureItem ReadJson(JsonReader reader, Type objectType, ClientTreasureItem existingValue, bool hasExistingValue, JsonSerializer serializer)
    {
      if (reader.TokenType == JsonToken.Null)
      {
        return null;
      }

      existingValue = existingValue ?? new ClientTreasureItem();
      existingValue.TreasureType = default;
      existingValue.ReferenceId = null;
      existingValue.Quantity = 0;
      existingValue.Contents = null;

      while (reader.Read())
      {
        if (reader.TokenType == JsonToken.EndObject)
        {
          break;
        }

        var propertyName = (string)reader.Value;
        switch (propertyName)
        {
          case "TreasureType":
            // Case-insensitive parse, so "gold" and "Gold" give the same member. An unknown name
            // throws ArgumentException.
            existingValue.TreasureType = (TreasureType)Enum.Parse(typeof(TreasureType), reader.ReadAsString(), true);
            break;
          case "ReferenceId":
            existingValue.ReferenceId = _stringCache.Get(reader.ReadAsString());
            break;
          case "Quantity":
            existingValue.Quantity = reader.ReadAsInt32().Value;
            break;
          case "Contents":
            reader.Read();
            // Contents is replaced with a fresh list of the same type. The loader gets the
            // serializer, so nested items can pass through this same converter again.
            existingValue.Contents = JsonConverterUtils.LoadObjectList<ClientTreasureItem>(reader, serializer, 4);
            break;
          default:
            _logger.Critical($"{GetType().Name} parsing error, unhandled property: {propertyName}");
            reader.Skip();
            break;
        }
      }
      return existingValue;
    }
  }
}

namespace Vellerel.Unification.Models.JsonConverters
{
  /// <summary>
  /// Builds a CosmeticEmoteEntry. Unlike the other converters, it checks each token's type before
  /// treating it as a property name.
  /// </summary>
  public class CosmeticEmoteEntryJsonConverter : JsonConverter<CosmeticEmoteEntry>
  {
    private readonly ILogger _logger;
    private readonly StringCache _stringCache;

    public CosmeticEmoteEntryJsonConverter(ILogger logger, StringCache stringCache)
    {
      _logger = logger ?? new NullLogger();
      _stringCache = stringCache ?? new StringCache();
    }

    public override bool CanWrite => false;
    public override void WriteJson(JsonWriter writer, CosmeticEmoteEntry value, JsonSerializer serializer) => throw new NotSupportedException();

    public override CosmeticEmoteEntry ReadJson(JsonReader reader, Type objectType, CosmeticEmoteEntry existingValue, bool hasExistingValue, JsonSerializer serializer)
    {
      if (reader.TokenType == JsonToken.Null)
      {
        return null;
      }

      // String fields reset to string.Empty and the enums to their defaults.
      existingValue = existingValue ?? new CosmeticEmoteEntry();
      existingValue.Id = string.Empty;
      existingValue.Page = default;
      existingValue.FlipType = default;
      existingValue.Category = string.Empty;
      existingValue.Treatment = string.Empty;
      existingValue.AcquisitionFlags = default;

      while (reader.Read())
      {
        if (reader.TokenType == JsonToken.EndObject)
        {
          break;
        }

        // A token that is neither a PropertyName nor a String, such as a stray number, throws
        // JsonSerializationException naming the token type and value, rather than failing in the
        // cast below.
        if (reader.TokenType != JsonToken.PropertyName && reader.TokenType != JsonToken.String)
        {
            throw new JsonSerializationException(string.Format("Unexpected token when reading CosmeticEmoteEntry. {0} {1}", reader.TokenType, reader.Value));
        }

        var propertyName = (string) reader.Value;
        switch (propertyName)
        {
          case "Id":
            existingValue.Id = _stringCache.Get(reader.ReadAsString());
            break;
          case "Page":
            // Parsed case-insensitively, as are FlipType and AcquisitionFlags.
            existingValue.Page = (EmotePage)Enum.Parse(typeof(EmotePage), reader.ReadAsString(), true);
            break;
          case "FlipType":
            existingValue.FlipType = (EmoteFlipType)Enum.Parse(typeof(EmoteFlipType), reader.ReadAsString(), true);
            break;
          case "Category":
            existingValue.Category = _stringCache.Get(reader.ReadAsString());
            break;
          case "Treatment":
            existingValue.Treatment = _stringCache.Get(reader.ReadAsString());
            break;
          case "AcquisitionFlags":
            // Enum.Parse combines comma-separated names by bitwise OR, so "A, B" sets both flags.
            // Names are matched without regard to case.
            existingValue.AcquisitionFlags = (AcquisitionFlags)Enum.Parse(typeof(AcquisitionFlags), reader.ReadAsString(), true);
            break;
          // These names' values are dropped. Read steps onto the value and the loop's next Read
          // moves past it, which covers single-token values.
          case "Type":
          case "PageInternal":
          case "FlipTypeInternal":
          case "AcquisitionFlagsInternal":
            reader.Read();
            break;
          default:
            // Other unknown names are logged and skipped as a whole, nested content included.
            _logger.Critical($"{GetType().Name} parsing error, unhandled property: {propertyName}");
            reader.Skip();
            break;
        }
      }
      return existingValue;
    }
  }
}
