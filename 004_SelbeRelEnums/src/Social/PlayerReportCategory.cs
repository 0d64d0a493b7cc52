/*
 * Player report categories numbered 0 to 6; Unknown is 0, the default.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Social;

[JsonConverter(typeof(StringEnumConverter))]
public enum PlayerReportCategory
{
    Unknown,
    AFK,
    Griefing,
    HateSpeech,
    InappropriateUsername,
    VerbalAbuse,
    Spamming
}
