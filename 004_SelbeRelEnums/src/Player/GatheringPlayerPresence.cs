/*
 * Same three states and values as ChallengePlayerPresence and LobbyPlayerPresence.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Player;

[JsonConverter(typeof(StringEnumConverter))]
public enum GatheringPlayerPresence
{
    Unknown,
    Available,
    InMatch
}
