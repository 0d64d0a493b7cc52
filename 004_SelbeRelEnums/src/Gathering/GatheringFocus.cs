/*
 * Gathering focus choices numbered 0 to 9 in order, None being 0; JSON carries the names.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Gathering;

[JsonConverter(typeof(StringEnumConverter))]
public enum GatheringFocus
{
    None,
    Standard,
    Limited,
    HangingOut,
    SocialCause,
    Brawl,
    Historic,
    Timeless,
    Pioneer,
    Alchemy
}
