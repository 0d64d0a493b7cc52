/*
 * Reward statuses numbered 1 to 3; 0 has no name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Reward;

[JsonConverter(typeof(StringEnumConverter))]
public enum RewardStatus
{
    Active = 1,
    Inactive = 2,
    Archived = 3
}
