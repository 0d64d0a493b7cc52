/*
 * Reward kinds numbered 0 to 8 in order; None is 0 and RenewalReward is 8.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Reward;

[JsonConverter(typeof(StringEnumConverter))]
public enum RewardType
{
    None,
    Event,
    RewardGrant,
    Quest,
    Mercantile,
    Gideon,
    Season,
    PlayerProgression,
    RenewalReward
}
