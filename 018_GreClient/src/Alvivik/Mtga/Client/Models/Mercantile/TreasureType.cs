/*
 * Reward kinds for treasure grants. StringEnumConverter makes Newtonsoft.Json write and read each
 * member by its name instead of its number. Renaming a member changes the JSON text, while
 * reordering changes only the numeric values.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Alvivik.Mtga.Client.Models.Mercantile
{
  [JsonConverter(typeof (StringEnumConverter))]
  public enum TreasureType
  {
    Invalid,
    Gold,
    Gem,
    EarnedGem,
    Booster,
    Card,
    TreasureChest,
    WildCard,
    PreConDeckCopy,
    SealedToken,
    DraftToken,
    IndividualCardReward,
    ArtSkin,
    Voucher,
    GrantEntirePreConDeck,
    SetMasteryProgress,
    ProgressionTierUpgrade,
    CustomToken,
    ArtStyle,
    Avatar,
    Sleeve,
    Pet,
    Emote
  }
}
