/*
 * Two reward scopes; OnMatchCompletedDaily is the zero default.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Reward;

[JsonConverter(typeof(StringEnumConverter))]
public enum RewardScope
{
    OnMatchCompletedDaily,
    OnMatchCompletedWeekly,
}
