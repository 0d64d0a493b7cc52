/*
 * Event options as plain sequential values, not bit flags: with no [Flags] attribute each value
 * names exactly one option, Invalid being 0.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Event;

/// Used to configure event behavior + client updates.
[JsonConverter(typeof(StringEnumConverter))]
public enum EventInfoFlag
{
   Invalid,
   Ranked,
   UpdateQuests,
   UpdateDailyWeeklyRewards,
   IsArenaPlayModeEvent,
   IsPreconEvent,
   SkipDeckValidation,
   AllowUncollectedCards,
   IsAiBotMatch
}
