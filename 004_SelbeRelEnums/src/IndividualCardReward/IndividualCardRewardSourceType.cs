/*
 * Reward sources, Format or SetCode; Format is the zero default.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.IndividualCardReward;

[JsonConverter(typeof(StringEnumConverter))]
public enum IndividualCardRewardSourceType
{
    Format,
    SetCode
}
